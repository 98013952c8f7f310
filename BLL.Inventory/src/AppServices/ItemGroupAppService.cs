/*
 * Serves item groups as ItemGroupDto objects, mapping between DTOs and ItemGroup entities with
 * AutoMapper and working through the injected unit of work's ItemGroupRepo. Reads return mapped
 * DTOs, or throw CustomException when the code is unknown. Save and Remove first hand the
 * service's LogData to the unit of work, then validate, stage one add, edit or remove, and call
 * Commit once, returning its result.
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
    public class ItemGroupAppService : IItemGroupAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Set by the caller before Save or Remove. Both copy it onto the unit of work; the read
        /// methods never touch it.
        /// </summary>
        public LogData LogData { get; set; }
        public ItemGroupAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
		 _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public ItemGroupDto GetById(int id)
        {
            var entity = _unitOfWork.ItemGroupRepo.GetById(id);
            if (entity != null)
                return _mapper.Map<ItemGroupDto>(entity);
            else
                throw new CustomException(InventoryCommonRes.ItemGroupNotExist);
        }
        public IList<ItemGroupDto> GetAll()
        {
            var entities = _unitOfWork.ItemGroupRepo.GetAll();
            return _mapper.Map<IList<ItemGroupDto>>(entities);
        }
        /// <summary>
        /// An id of 0 stages an insert. Any other id is taken as the key of the group to update and
        /// replaces whatever code the model carried. After Commit the entity's ItemGroupCode is
        /// copied back into model, so the caller reads the code the entity ends up with.
        /// </summary>
        public int Save(ItemGroupDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            ItemGroup entity = _mapper.Map<ItemGroupDto, ItemGroup>(model);
            // The parent lookup runs only for a ParentId above zero. A null or 0 parent skips it,
            // so such a group is saved without any parent check.
            if (entity.ParentId != null)
                if (entity.ParentId.Value > 0)
            {
                var entityexist = _unitOfWork.ItemGroupRepo.GetById((int)entity.ParentId);
                if (entityexist == null)
                    throw new CustomException(InventoryCommonRes.ParentNotExistInItemGroup);
            }
            if (id == 0)
                _unitOfWork.ItemGroupRepo.Add(entity);
            else
            {
                entity.ItemGroupCode = id;
                _unitOfWork.ItemGroupRepo.Edit(entity);
            }
            int res = _unitOfWork.Commit();
            model.ItemGroupCode = entity.ItemGroupCode;
            return res;
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            {
                ItemGroup entity = _unitOfWork.ItemGroupRepo.GetById(id);
                if (entity == null)
                    throw new CustomException(InventoryCommonRes.ItemGroupNotExist);
                // A group still used by any item card is refused here, so nothing is staged for
                // removal and Commit is not reached.
                if (_unitOfWork.ItemCardRepo.ItemGroupExistInCard(id))
                    throw new CustomException(InventoryCommonRes.ItemGroupRelatedToItemCard);
                _unitOfWork.ItemGroupRepo.Remove(entity);
            }
            return  _unitOfWork.Commit();

        }
    }
}
