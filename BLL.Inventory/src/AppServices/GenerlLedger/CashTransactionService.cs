/*
 * Manages cash transactions through the unit of work's CashTransactionRepo and maps them to DTOs
 * with AutoMapper. It also passes through the next serial value and the list of transaction types.
 * GetById throws CustomException with NotExistdata when the record is missing, and GetAll throws
 * it when the list is null or empty. Save and Remove first copy LogData onto the unit of work,
 * then call Commit once and return its result.
 */
namespace BLL.Inventory.AppServices.GenerlLedger
{
    using AutoMapper;
    using BLL.Inventory._IAppServices;
    using BLL.Inventory._IAppServices.GenerlLedger;
    using DAL.Inventory;
    using DAL.Inventory.Entities.GenerlLedger;
    using Models.Inventory.GenerlLedger;
    using Models.Inventory.Resource.GenerlLedger;
    using SST.Exceptions;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Provides Cash Transaction management services.
    /// </summary>
    public class CashTransactionService : ICashTransactionService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Load Data To save log
        /// </summary>
        /// <returns></returns>
        public LogData LogData { get; set; }

        public CashTransactionService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public int GetCashTransactionSerial()
        {
            return _unitOfWork.CashTransactionRepo.GetCashTransactionSerial();
        }

        public IList<CashTransactionTypeDto> GetCashTransactionTypesList()
        {
            var entityList = _unitOfWork.CashTransactionRepo.GetCashTransactionTypes();
            return _mapper.Map<IList<CashTransactionTypeDto>>(entityList);
        }

        public CashTransactionDto GetById(int id)
        {
            var entity = _unitOfWork.CashTransactionRepo.GetById(id);
            if (entity is null)
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<CashTransactionDto>(entity);
        }
        public IList<CashTransactionGridDto> GetAll()
        {
            var entityList = _unitOfWork.CashTransactionRepo.GetAll();
            // A null or empty result is raised as an error instead of being returned as an empty
            // list.
            if (entityList is null || !entityList.Any())
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<IList<CashTransactionGridDto>>(entityList);
        }

        public int Save(CashTransactionDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            var converted = _mapper.Map<CashTransactionDto, CashTransaction>(model);
            // Zero adds a new transaction; any other id overrides the mapped code and edits that
            // record.
            if (id == 0)
                _unitOfWork.CashTransactionRepo.Add(converted);
            else
            {
                converted.CashTransactionCode = id;
                _unitOfWork.CashTransactionRepo.Edit(converted);
            }

            var rslt = _unitOfWork.Commit();
            // The key and the serial are both read back from the entity after Commit, so the
            // caller gets values filled in during the save.
            model.CashTransactionCode = converted.CashTransactionCode;
            model.CashTransactionSerial = converted.CashTransactionSerial;//sequence code from DB
            return rslt;
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            //check exist
            var entity = _unitOfWork.CashTransactionRepo.GetById(id);
            if (entity is null)
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            _unitOfWork.CashTransactionRepo.Remove(entity);

            return _unitOfWork.Commit();
        }
    }
}
