/*
 * Manages banks through the unit of work's BankRepo and maps entities to DTOs with AutoMapper.
 * GetById throws CustomException with NotExistdata when the record is missing, and GetAll and
 * GetList throw it when the list is null or empty. GetList flattens the accounts of every bank
 * into one labelled list. Save and Remove first hand LogData to the unit of work and end with one
 * Commit whose result they return.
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
    using SharedKernel.Global.Entities;
    using SST.Exceptions;
    using System.Collections.Generic;
    using System.Linq;

    public class BankService : IBankService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Load Data To save log
        /// </summary>
        /// <returns></returns>
        public LogData LogData { get; set; }

        public BankService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public BankDto GetById(int id)
        {
            var entity = _unitOfWork.BankRepo.GetById(id);
            if (entity is null)
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<BankDto>(entity);
        }
        public IList<BankGridDto> GetAll()
        {
            var entityList = _unitOfWork.BankRepo.GetAll();
            if (entityList is null || !entityList.Any())
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<IList<BankGridDto>>(entityList);
        }
        /// <summary>
        /// Builds one entry per bank account, not per bank, by flattening each bank's BankAccounts
        /// with SelectMany. Example: a bank with two accounts in different currencies yields two
        /// entries, each named as the bank name, a dash and that account's currency name.
        /// </summary>
        public IList<BankListDto> GetList()
        {
            var entityList = _unitOfWork.BankRepo.GetAll();
            // The currency list is loaded once, and each account is then matched against it by
            // CurrencyCode.
            var currencies = _unitOfWork.BankRepo.GetCurrenciesList();
            if (entityList is null || !entityList.Any())
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return entityList.SelectMany(p => p.BankAccounts).Select(p => new BankListDto
            {
                BanksAccountCode = p.BanksAccountCode,
                Name = p.Bank.Name + " - " + currencies.FirstOrDefault(x => x.CurrencyCode == p.CurrencyCode).Name,
                Arabic_Name = p.Bank.Arabic_Name + " - " + currencies.FirstOrDefault(x => x.CurrencyCode == p.CurrencyCode).ArabicName
            }).ToList();
        }
        public int Save(BankDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            var converted = _mapper.Map<BankDto, Bank>(model);
            // Zero means add. Any other id is written onto the entity and picks the record to
            // edit, replacing whatever code the model carried.
            if (id == 0)
                _unitOfWork.BankRepo.Add(converted);
            else
            {
                converted.BankCode = id;
                _unitOfWork.BankRepo.Edit(converted);
            }

            var rslt = _unitOfWork.Commit();
            // Copies the code back after Commit, so the caller sees a key that was set on the
            // entity during the save.
            model.BankCode = converted.BankCode;
            return rslt;
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            //check exist
            var entity = _unitOfWork.BankRepo.GetById(id);
            if (entity is null)
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            _unitOfWork.BankRepo.Remove(entity);

            return _unitOfWork.Commit();
        }
    }
}
