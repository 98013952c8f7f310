/*
 * Provides item types as ItemTypeDto objects through the unit of work's ItemTypeRepo, with
 * AutoMapper converting between DTOs and ItemType entities. GetById and Remove throw
 * CustomException for an unknown code, and GetAll returns whatever the repository lists. Write
 * paths copy LogData onto the unit of work before staging changes and end with a single Commit
 * whose result is returned.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DAL.Inventory.Entities;
using Models.Inventory;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System.Collections.Generic;

namespace BLL.Inventory.AppServices
{
    public class ItemTypeAppService : IItemTypeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Copied onto the shared unit of work by Save and Remove before any change is staged.
        /// </summary>
        public LogData LogData { get; set; }
        public ItemTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
		 _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public ItemTypeDto GetById(int id)
        {
            var entity = _unitOfWork.ItemTypeRepo.GetById(id);
            if (entity != null)
                return _mapper.Map<ItemTypeDto>(entity);
            else
                throw new CustomException(InventoryCommonRes.ItemTypeNotExist);
        }
        public IList<ItemTypeDto> GetAll()
        {
            var entities = _unitOfWork.ItemTypeRepo.GetAll();
            return _mapper.Map<IList<ItemTypeDto>>(entities);
        }
        /// <summary>
        /// With id 0 the entity is added; otherwise ItemTypeCode is forced to id and the entity is
        /// edited. The parent check happens before either, so a missing parent stops the save
        /// before anything is staged. model.ItemTypeCode receives the entity's code after Commit.
        /// </summary>
        public int Save(ItemTypeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            ItemType entity = _mapper.Map<ItemTypeDto, ItemType>(model);
            // Only a positive ParentId is looked up; null and 0 both mean no parent to verify.
            if (entity.ParentId != null)
                if (entity.ParentId.Value > 0)
            {
                var entityexist = _unitOfWork.ItemTypeRepo.GetById((int)entity.ParentId);
                if (entityexist == null)
                    throw new CustomException(InventoryCommonRes.ParentNotExistInItemType);
            }
            if (id == 0)
                _unitOfWork.ItemTypeRepo.Add(entity);
            else
            {
                entity.ItemTypeCode = id;
                _unitOfWork.ItemTypeRepo.Edit(entity);
            }
            int res = _unitOfWork.Commit();
            model.ItemTypeCode = entity.ItemTypeCode;
            return res;
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            {
                var entity = _unitOfWork.ItemTypeRepo.GetById(id);
                if (entity == null) throw new CustomException(InventoryCommonRes.ItemTypeNotExist);

                // Existence is checked first, then use by item cards, so an unknown code reports
                // ItemTypeNotExist even if cards could match.
                if (_unitOfWork.ItemCardRepo.ItemTypeExistInCard(id))
                    throw new CustomException(InventoryCommonRes.ItemTypeExistRelatedToItemCard);
                _unitOfWork.ItemTypeRepo.Remove(entity);
            }
            return  _unitOfWork.Commit();

        }
    }
}
