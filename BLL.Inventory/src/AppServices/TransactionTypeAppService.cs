/*
 * Manages transaction types in the same way as the other entity services: mapped reads,
 * add-or-edit by id, and delete, each write ending in one Commit. It also has two rules of its
 * own. GetAll treats an empty table as an error, and Remove will not delete a predefined type.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DalEntities= DAL.Inventory.Entities;
using Models.Inventory;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace BLL.Inventory.AppServices
{
    public class TransactionTypeAppService : ITransactionTypeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public TransactionTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public TransactionTypeDto GetById(int id)
        {
            var entity = _unitOfWork.TransactionTypeRepo.GetById(id);

            if (entity != null)
                return _mapper.Map<TransactionTypeDto>(entity);

            throw new CustomException(InventoryCommonRes.TransactionTypeNotExist);
        }

        public IList<TransactionTypeDto> GetAll()
        {
            // Unlike the other GetAll methods here, an empty result throws TransactionTypeNotExist
            // instead of returning an empty list.
            var entity = _unitOfWork.TransactionTypeRepo.GetAll();

            if (!entity.Any())
                throw new CustomException(InventoryCommonRes.TransactionTypeNotExist);

            return _mapper.Map<IList<TransactionTypeDto>>(entity);
        }

        public int Save(TransactionTypeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            var entity = _mapper.Map<TransactionTypeDto, DalEntities.TransactionType>(model);

            // An id of 0 adds a new type. Otherwise the id overrides the mapped
            // TransactionTypeCode and the record is edited. The code is then copied back into the
            // model after Commit.
            if (id == 0)
                _unitOfWork.TransactionTypeRepo.Add(entity);
            else
            {
                entity.TransactionTypeCode = id;
                _unitOfWork.TransactionTypeRepo.Edit(entity);
            }

            var counts = _unitOfWork.Commit();

            model.TransactionTypeCode = entity.TransactionTypeCode;

            return counts;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            // The checks run in order: a missing type throws first, then a predefined one. Only if
            // both pass is the delete staged.
            var entity = _unitOfWork.TransactionTypeRepo.GetById(id);

            if (entity == null)
            {
                throw new CustomException(InventoryCommonRes.TransactionTypeNotExist);
            }

            // Only a true flag blocks removal; false lets the delete go ahead.
            if(entity.IsPredefined == true)
            {
                throw new CustomException(InventoryCommonRes.TransactionTypeIsPredefinedCanNotModified);
            }

            _unitOfWork.TransactionTypeRepo.Remove(entity);

            return _unitOfWork.Commit();
        }
    }
}
