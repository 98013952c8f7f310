/*
 * Serves the chart of accounts: reads go through the unit of work's AccountsChartRepo and are
 * mapped to DTOs by AutoMapper. Save and Remove run checks that throw CustomException before
 * anything is queued, then end in a single Commit whose result they return. Both writes first copy
 * the caller-set LogData onto the shared unit of work, so it must be assigned before calling them.
 * Save checks for a unique SerialNo and an active cost center, then the parent and children rules.
 * Remove refuses to delete a main account that still has children.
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
    /// Provides AccountsChart management services.
    /// </summary>
    public class AccountsChartService : IAccountsChartService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Load Data To save log
        /// </summary>
        /// <returns></returns>
        public LogData LogData { get; set; }

        public AccountsChartService(IMapper mapper, IUnitOfWork unitOfWork)
        {
            _mapper = mapper;
            _unitOfWork = unitOfWork;
        }

        public IList<AccountsChartGridDto> GetAll()
        {
            var entitiesList = _unitOfWork.AccountsChartRepo.GetAll();
            return _mapper.Map<IList<AccountsChartGridDto>>(entitiesList);
        }
        public IList<AccountsChartListDto> GetList()
        {
            var entitiesList = _unitOfWork.AccountsChartRepo.GetAll();
            return _mapper.Map<IList<AccountsChartListDto>>(entitiesList);
        }
        /// <summary>
        /// Throws NotExistdata instead of returning null when the repository finds no record.
        /// </summary>
        public AccountsChartDto GetById(int AccountsChartCode)
        {
            var entity = _unitOfWork.AccountsChartRepo.GetById(AccountsChartCode);
            if (entity == null)
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<AccountsChartDto>(entity);
        }
        /// <summary>
        /// The checks run before Remove and Commit, so a rejected delete leaves nothing queued on
        /// the unit of work.
        /// </summary>
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            //validate before delete
            var entity = CheckDeleteValidations(id);
            _unitOfWork.AccountsChartRepo.Remove(entity);
            return _unitOfWork.Commit();
        }
        public int Save(AccountsChartDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            // Mapping happens before the id is copied onto the model, so converted keeps the
            // model's own code; for an edit the entity's code is set again further down.
            var converted = _mapper.Map<AccountsChartDto, AccountsChart>(model);

            // The id argument, not the model, decides which record is edited, and the checks below
            // read model.AccountsChartCode, so the model carries it too.
            if (id != 0)
                model.AccountsChartCode = id;
            //validate before save (add-edit)
            ValidateAccountChart(model);
            // Runs after ValidateAccountChart, so a duplicate serial number or an inactive cost
            // center is reported before any parent or children rule.
            CheckAddEditValidations(model);

            if (id == 0)
                _unitOfWork.AccountsChartRepo.Add(converted);
            else
            {
                converted.AccountsChartCode = id;
                _unitOfWork.AccountsChartRepo.Edit(converted);
            }
            var rslt = _unitOfWork.Commit();
            // Copies the entity's code back onto the model after Commit, so the caller can read a
            // key that was set on the entity during the save.
            model.AccountsChartCode = converted.AccountsChartCode;
            return rslt;
        }

     
        /// <summary>
        /// Loads the account and rejects the delete when it does not exist, or when it is flagged
        /// as main and GetChildren returns any rows. A non-main account passes even if rows come
        /// back. The loaded entity is returned so that Remove deletes that same instance.
        /// </summary>
        private AccountsChart CheckDeleteValidations(int accountsChartCode)
        {
            //check exist
            var entity = _unitOfWork.AccountsChartRepo.GetById(accountsChartCode);
            if (entity == null)
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);

            //has children
            var entityChildren = _unitOfWork.AccountsChartRepo.GetChildren(accountsChartCode);
            if (entity.IsMain && entityChildren.Any())
                throw new CustomException(GenerlLedgerCommonRes.AccountHasChildrenCanNotRemoved);
            return entity;
        }
        private void CheckAddEditValidations(AccountsChartDto model)
        {
            //ParentId: if added parent, parent should be main
            CheckSelfValidations(model);
        }

        /// <summary>
        /// parent: if added parent, parent should be main
        /// self: (main – has children) then it cannot be inactive – (not main – has children) then it cannot be main
        /// </summary>
        /// <param name="model"></param>
        private void CheckSelfValidations(AccountsChartDto model)
        {
            // When a parent is given, the stored parent record must have IsMain set.
            if (model.ParentId.HasValue)
            {
                var entityParent = _unitOfWork.AccountsChartRepo.GetById(model.ParentId.Value);
                if (!entityParent.IsMain)
                    throw new CustomException(GenerlLedgerCommonRes.ParentIsNotMainAccount);
            }
            // A model with no code is rejected here, before its children are looked up; because
            // Save copies a non-zero id onto the model, an edit always has one.
            if (!model.AccountsChartCode.HasValue)
                throw new CustomException(GenerlLedgerCommonRes.AccountShouldAddedAsActive);

            var entityChildren = _unitOfWork.AccountsChartRepo.GetChildren(model.AccountsChartCode.Value);
            // Example: an account with two children saved with IsVisible false fails on this
            // check; saved visible but with IsMain false, it fails on the next one.
            if (!model.IsVisible && entityChildren.Any())
                throw new CustomException(GenerlLedgerCommonRes.AccountHasChildrenCanNotBeInActive);
            if (!model.IsMain && entityChildren.Any())
                throw new CustomException(GenerlLedgerCommonRes.AccountNotMainCanNotHasChildren);
        }

        private void ValidateAccountChart(AccountsChartDto model)
        {
            // The repository gets both the serial number and the model's own code; a true result
            // stops the save.
            if (_unitOfWork.AccountsChartRepo.CheckSerialNoExist(model.SerialNo, model.AccountsChartCode))
                throw new CustomException(GenerlLedgerCommonRes.CodeAlreadyExist);

            // check cost center chart visibility
            if (model.CostCenterChartCode.HasValue)
            {
                var costEntity = _unitOfWork.CostCenterChartRepo.GetById(model.CostCenterChartCode.Value);
                if (!costEntity.IsVisible)
                    throw new CustomException(GenerlLedgerCommonRes.CostCenterChartNotActive);
            }

        }

        public IList<FollowListDto> GetFollowList()
        {
            var entity = _unitOfWork.AccountsChartRepo.GetFollowList();
            return _mapper.Map<IList<FollowListDto>>(entity);
        }

        public IList<CostCenterStatusDto> GetCostCenterStatus()
        {
            var entity = _unitOfWork.AccountsChartRepo.GetCostCenterStatus();
            return _mapper.Map<IList<CostCenterStatusDto>>(entity);
        }

        /// <summary>
        /// Delegates to the repository; parentId may be null.
        /// </summary>
        public string GetNextAccountsChartSerialNo(int? parentId)
        {
            return _unitOfWork.AccountsChartRepo.GetNextAccountsChartSerialNo(parentId);
        }

        /// <summary>
        /// Unlike GetList, this method and the ones below skip AutoMapper and build each DTO by
        /// hand. They prefix both Name and Arabic_Name with the serial number; for example,
        /// SerialNo 1101 and Name Cash give 1101 - Cash.
        /// </summary>
        public IList<AccountsChartListDto> GetAccountsChartNotMain()
        {
            return _unitOfWork.AccountsChartRepo.GetAccountsChartNotMain().Select(p => new AccountsChartListDto
            {
                AccountsChartCode = p.AccountsChartCode,
                SerialNo = p.SerialNo,
                Name = p.SerialNo + " - " + p.Name,
                Arabic_Name = p.SerialNo + " - " + p.Arabic_Name
            }).ToList();

        }
        /// <summary>
        /// Same projection as GetAccountsChartNotMain, applied to the repository's customer
        /// accounts.
        /// </summary>
        public IList<AccountsChartListDto> GetCustomersAccountsChartNotMain()
        {
            return _unitOfWork.AccountsChartRepo.GetCustomersAccountsChartNotMain().Select(p => new AccountsChartListDto
            {
                AccountsChartCode = p.AccountsChartCode,
                SerialNo = p.SerialNo,
                Name = p.SerialNo + " - " + p.Name,
                Arabic_Name = p.SerialNo + " - " + p.Arabic_Name
            }).ToList();

        }

        /// <summary>
        /// Same projection, applied to the repository's vendor accounts.
        /// </summary>
        public IList<AccountsChartListDto> GetVendorsAccountsChartNotMain()
        {
            return _unitOfWork.AccountsChartRepo.GetVendorsAccountsChartNotMain().Select(p => new AccountsChartListDto
            {
                AccountsChartCode = p.AccountsChartCode,
                SerialNo = p.SerialNo,
                Name = p.SerialNo + " - " + p.Name,
                Arabic_Name = p.SerialNo + " - " + p.Arabic_Name
            }).ToList();

        }

        /// <summary>
        /// Same projection, applied to accounts the repository returns as neither customer nor
        /// vendor.
        /// </summary>
        public IList<AccountsChartListDto> GetNotCustomersNotVendorsAccountsChartNotMain()
        {
            return _unitOfWork.AccountsChartRepo.GetNotCustomersNotVendorsAccountsChartNotMain().Select(p => new AccountsChartListDto
            {
                AccountsChartCode = p.AccountsChartCode,
                SerialNo = p.SerialNo,
                Name = p.SerialNo + " - " + p.Name,
                Arabic_Name = p.SerialNo + " - " + p.Arabic_Name
            }).ToList();

        }

        /// <summary>
        /// Same projection, applied to the rows from GetCustomersAccountNotName.
        /// </summary>
        public IList<AccountsChartListDto> GetCustomersAccountNotName()
        {
            return _unitOfWork.AccountsChartRepo.GetCustomersAccountNotName().Select(p => new AccountsChartListDto
            {
                AccountsChartCode = p.AccountsChartCode,
                SerialNo = p.SerialNo,
                Name = p.SerialNo + " - " + p.Name,
                Arabic_Name = p.SerialNo + " - " + p.Arabic_Name
            }).ToList();
        }

    }
}
