/*
 * Keeps supplier groups: reads, add-or-edit and delete, all through the shared unit of work.
 * Entities and DTOs are mapped both ways with AutoMapper. Each write passes LogData to the unit of
 * work first, then stages one change and returns what Commit returns.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DalEntities =DAL.Inventory.Entities;
using Models.Inventory;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System.Collections.Generic;

namespace BLL.Inventory.AppServices
{
    public class SupplierGroupAppService : ISupplierGroupAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public SupplierGroupAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public SupplierGroupDto GetById(int id)
        {
            // A missing group throws CustomException, so callers never get null back.
            var entity = _unitOfWork.SupplierGroupRepo.GetById(id);

            if (entity != null)
                return _mapper.Map<SupplierGroupDto>(entity);

            throw new CustomException(InventoryCommonRes.SupplierGroupNotExist);
        }

        public IList<SupplierGroupDto> GetAll()
        {
            var entity = _unitOfWork.SupplierGroupRepo.GetAll();

            return _mapper.Map<IList<SupplierGroupDto>>(entity);
        }

        public int Save(SupplierGroupDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            var entity = _mapper.Map<SupplierGroupDto, DalEntities.SupplierGroup>(model);

            // An id of 0 stages an insert. A nonzero id is written over the mapped
            // SupplierGroupCode and staged as an edit, so Save(model, 5) always edits group 5.
            if (id == 0)
                _unitOfWork.SupplierGroupRepo.Add(entity);
            else
            {
                entity.SupplierGroupCode = id;
                _unitOfWork.SupplierGroupRepo.Edit(entity);
            }

            var counts = _unitOfWork.Commit();

            // After Commit, the committed code is copied back into the caller's DTO, so the caller
            // can see which group was saved.
            model.SupplierGroupCode = entity.SupplierGroupCode;

            return counts;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            // The group is loaded before it is removed; an unknown id throws before anything is
            // staged.
            var entity = _unitOfWork.SupplierGroupRepo.GetById(id);

            if (entity == null)
            {
                throw new CustomException(InventoryCommonRes.SupplierGroupNotExist);
            }

            _unitOfWork.SupplierGroupRepo.Remove(entity);

            return _unitOfWork.Commit();
        }
    }
}
