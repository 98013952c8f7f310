/*
 * Reads and replaces which transaction types each user may use, with a ViewPrice and CanEdit flag
 * per type. One Get returns every transaction type marked with the user's privileges, ready for an
 * edit screen. Save replaces all of the user's rows with the selected ones in a single commit.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using Models.Inventory;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;
using DalEntities = DAL.Inventory.Entities;

namespace BLL.Inventory.AppServices
{
    public class TransactionTypeUserPrivilegeAppService : ITransactionTypeUserPrivilegeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public TransactionTypeUserPrivilegeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// Returns the privilege row for one type and user; a missing row throws CustomException.
        /// </summary>
        public TransactionTypeUserPrivilegeDto Get(int transactionTypeCode, int userCode)
        {
            var entity = _unitOfWork.TransactionTypeUserPrivilegeRepo.Get(transactionTypeCode, userCode);

            if (entity != null)
                return _mapper.Map<TransactionTypeUserPrivilegeDto>(entity);

            throw new CustomException(InventoryCommonRes.TransactionTypeUserPrivilegeNotExist);
        }

        /// <summary>
        /// Returns only the transaction types linked to the user, mapped from what the repository
        /// returns.
        /// </summary>
        public IList<TransactionTypeDto> GetTransactionTypeByUser(int userCode)
        {
               var entity = _unitOfWork.TransactionTypeUserPrivilegeRepo.GetTransactionTypeByUser(userCode);

            return _mapper.Map<List<TransactionTypeDto>>(entity);
        }

        /// <summary>
        /// Returns every transaction type, not just the user's. Each type is marked from the user's
        /// privilege rows: IsSelected is true when a row matches its code, and ViewPrice and
        /// CanEdit come from the first matching row.
        /// </summary>
        public IList<TransactionTypeDto> Get(int? userCode)
        {
            var entity = _unitOfWork.TransactionTypeRepo.GetAll();

            var transactionTypes = _mapper.Map<List<TransactionTypeDto>>(entity);

            var test = _unitOfWork.TransactionTypeUserPrivilegeRepo.Get(userCode);

            foreach (TransactionTypeDto transactionType in transactionTypes)
            {
                // A type with a null code is matched as 0. With no matching row, IsSelected is
                // false and FirstOrDefault gives the default value of each flag.
                transactionType.IsSelected = test.Where(p => p.TransactionTypeCode == transactionType.TransactionTypeCode.GetValueOrDefault()).Any();
                transactionType.ViewPrice = test.Where(p => p.TransactionTypeCode == transactionType.TransactionTypeCode.GetValueOrDefault()).Select(p=>p.ViewPrice).FirstOrDefault();
                transactionType.CanEdit = test.Where(p => p.TransactionTypeCode == transactionType.TransactionTypeCode.GetValueOrDefault()).Select(p => p.CanEdit).FirstOrDefault();
            }

            return transactionTypes  ;
        }

        /// <summary>
        /// The user's rows are removed first. Only DTOs with IsSelected set are then mapped and
        /// added.
        /// </summary>
        public int Save(List<TransactionTypeUserPrivilegeDto> models, int userCode)
        {
            _unitOfWork.LogData = LogData;

            _unitOfWork.TransactionTypeUserPrivilegeRepo.Remove(userCode);

            // A null list, or a list with nothing selected, still commits the removal, which
            // clears all of the user's privileges.
            if (models != null)
            {
                if (models.Any(p => p.IsSelected))
                {
                    var entity = _mapper.Map<List<DalEntities.TransactionTypeUserPrivilege>>(models.Where(x => x.IsSelected));
                    _unitOfWork.TransactionTypeUserPrivilegeRepo.Add(entity);
                }
            }           

            return _unitOfWork.Commit();
        }
    }
}
