/*
 * Manages item units as ItemUnitDto objects, mapping to and from ItemUnit entities and working
 * through the unit of work's ItemUnitRepo. Lookups throw CustomException for an unknown code. Save
 * and Remove hand LogData to the unit of work, stage one change and return the result of a single
 * Commit.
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
    public class ItemUnitAppService : IItemUnitAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public ItemUnitAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
		 _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public ItemUnitDto GetById(int id)
        {
            var entity = _unitOfWork.ItemUnitRepo.GetById(id);
            if (entity != null)
                return _mapper.Map<ItemUnitDto>(entity);
            else
                throw new CustomException(InventoryCommonRes.ItemUnitNotExist);
        }
        public IList<ItemUnitDto> GetAll()
        {
            var entities = _unitOfWork.ItemUnitRepo.GetAll();
            return _mapper.Map<IList<ItemUnitDto>>(entities);
        }
        /// <summary>
        /// No parent or duplicate checks apply to units: the mapped entity is staged straight away.
        /// An id of 0 adds it; any other id overrides ItemUnitCode and edits it.
        /// </summary>
        public int Save(ItemUnitDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            ItemUnit entity = _mapper.Map<ItemUnitDto, ItemUnit>(model);
            if (id == 0)
                _unitOfWork.ItemUnitRepo.Add(entity);
            else
            {
                entity.ItemUnitCode = id;
                _unitOfWork.ItemUnitRepo.Edit(entity);
            }
            int res = _unitOfWork.Commit();
            // Runs after Commit, so model carries the entity's code as it stands once the commit
            // has run.
            model.ItemUnitCode = entity.ItemUnitCode;
            return res;
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            {
                // Only existence is checked here. No item card lookup is made before the unit is
                // staged for removal.
                var entity = _unitOfWork.ItemUnitRepo.GetById(id);
                if (entity == null) throw new CustomException(InventoryCommonRes.ItemUnitNotExist);
                _unitOfWork.ItemUnitRepo.Remove(entity);
            }
            return  _unitOfWork.Commit();

        }
    }
}
