/*
 * Provides fetch, list, save and delete for item categories through the shared unit of work,
 * mapping between entities and DTOs with AutoMapper. Save runs no validation: it maps the model,
 * adds or edits according to the id argument, commits and writes the key back. Save and Remove
 * copy the LogData property onto the unit of work before any change.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using Models.Inventory;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System.Collections.Generic;

namespace BLL.Inventory.AppServices
{
    public class ItemCategoryAppService : IItemCategoryAppService, ILogData
    {
        #region Private Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        #endregion

        #region Constructor

        public ItemCategoryAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion

        #region ILogData implementation
        public LogData LogData { get; set; }
        #endregion

        #region Public Methods

        public ItemCategoryDto GetById(int id)
        {
            var itemCategory = _unitOfWork.ItemCategoryRepo.GetById(id);

            if (itemCategory != null)
                return _mapper.Map<ItemCategoryDto>(itemCategory);

            // A missing category raises CustomException rather than returning null.
            throw new CustomException(InventoryCommonRes.ItemCategoryNotExist);
        }

        public IList<ItemCategoryDto> GetAll()
        {
            var itemCategorys = _unitOfWork.ItemCategoryRepo.GetAll();

            return _mapper.Map<IList<ItemCategoryDto>>(itemCategorys);
        }
         
        public int Save(ItemCategoryDto model, int id = default(int))
        {
            // The log data is handed to the unit of work before the entity is queued, so it is in
            // place when Commit runs.
            _unitOfWork.LogData = LogData;

            var itemCategoryEntity = _mapper.Map<ItemCategoryDto, DAL.Inventory.Entities.ItemCategory>(model);

            // An id of 0 inserts; any other value becomes the category code and that record is
            // edited.
            if (id == 0)
            {
                _unitOfWork.ItemCategoryRepo.Add(itemCategoryEntity);
            }
            else
            {
                itemCategoryEntity.ItemCategoryCode = id;

                _unitOfWork.ItemCategoryRepo.Edit(itemCategoryEntity);
            }

            var result = _unitOfWork.Commit();
            // The key is copied back after Commit so the caller can read the stored code.
            model.ItemCategoryCode = itemCategoryEntity.ItemCategoryCode;

            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var itemCategoryEntity = _unitOfWork.ItemCategoryRepo.GetById(id);

            // Deletion of an unknown id throws before anything is committed.
            if (itemCategoryEntity == null)
                throw new CustomException(InventoryCommonRes.ItemCategoryNotExist);

            _unitOfWork.ItemCategoryRepo.Remove(itemCategoryEntity);

            return _unitOfWork.Commit();
        }
        #endregion
    }
}
