/*
 * Groups many repositories over one shared InventoryContext and saves all their tracked changes in
 * a single Commit. It can also write an audit trail of those changes to a logging store. Callers
 * enable auditing by setting LogData, built with LogData.CreateLogData, before Commit. Commit
 * captures the pending Added, Modified and Deleted entries before SaveChanges, because saving
 * moves them out of those states. It passes them to the logging repository only when rows were
 * written. Failures while auditing are swallowed, so they never stop the save.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.IRepositories;
using DAL.Inventory.IRepositories.GenerlLedger;
using DAL.Inventory.IRepositories.Purchases;
using DAL.Inventory.Repositories;
using DAL.Inventory.Repositories.GenerlLedger;
using DAL.Inventory.Repositories.Purchases;
using Logging;
using Logging.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory
{
    #region Classes

    /// <summary>
    /// Carries the request context for audit logging. The user and menu description fields are
    /// filled in by UnitOfWork from the SecurityUser and SystemMenu tables during Commit.
    /// </summary>
    public class LogData
    {
        public string IPAddress;
        public int UserCode;
        public int MenuCode;
        public string UserNameWin;
        public string UserDescription;
        public string UserDescriptionAr;
        public string MenuDescription;
        public string MenuDescriptionAr;
        public string Remarks;
        public string RemarksAr;
        public bool IsAuditingDataEnabled;

        /// <summary>
        /// When auditing is disabled, only the flag is set and the other arguments are dropped,
        /// leaving every other field at its default.
        /// </summary>
        public static LogData CreateLogData(string iPAddress, int userCode, int menuCode, string userNameWin, bool IsAuditingDataEnabled)
        {
            if (IsAuditingDataEnabled)
                return new LogData
                {
                    IPAddress = iPAddress,
                    UserCode = userCode,
                    MenuCode = menuCode,
                    UserNameWin = userNameWin,
                    IsAuditingDataEnabled = true
                };

            else
                return new LogData
                {
                    IsAuditingDataEnabled = false
                };
        }
    }

    #endregion Classes

    public class UnitOfWork : IUnitOfWork
    {
        private InventoryContext _context;

        #region Prop

        /// <summary>
        /// Audit entries are written through this connection string, read from ConnectionManager on
        /// each use, not through _context.
        /// </summary>
        private string LoggingConnectionString => ConnectionManager.BranchLogConnectionString;
        /// <summary>
        /// Null, or IsAuditingDataEnabled false, turns auditing off in Commit.
        /// </summary>
        public LogData LogData { get; set; }

        #endregion Prop

        #region Ctor

        public UnitOfWork(InventoryContext context)
        {
            _context = context;
        }

        #endregion

        #region Repositories

        /// <summary>
        /// Each repository property builds a new instance on every access, and all instances share
        /// _context, so changes made through any of them are saved together by Commit. Disposing a
        /// BillMaterialRepo, CommonRepo or FinancialBranchRepo obtained here also disposes the
        /// shared context.
        /// </summary>
        public IItemCategoryRepo<Entities.ItemCategory> ItemCategoryRepo => new ItemCategoryRepo(_context);

        public ISupplierGroupRepo<Entities.SupplierGroup> SupplierGroupRepo => new SupplierGroupRepo(_context);

        public IItemUnitRepo<Entities.ItemUnit> ItemUnitRepo => new ItemUnitRepo(_context);

        public IItemGroupRepo<Entities.ItemGroup> ItemGroupRepo => new ItemGroupRepo(_context);

        public IItemTypeRepo<Entities.ItemType> ItemTypeRepo => new ItemTypeRepo(_context);

        public ICommonRepo CommonRepo => new CommonRepo(_context);

        public IItemCardRepo<Entities.ItemCard> ItemCardRepo => new ItemCardRepo(_context);

        public IBillMaterialRepo<Entities.BillMaterial> BillMaterialRepo => new BillMaterialRepo(_context);

        public IStoreRepo<Entities.Store> StoreRepo => new StoreRepo(_context);

        public ISupplierRepo<Entities.Supplier> SupplierRepo => new SupplierRepo(_context);

        public ITransactionTypeRepo<Entities.TransactionType> TransactionTypeRepo => new TransactionTypeRepo(_context);

        public ITransactionTypeUserPrivilegeRepo<Entities.TransactionTypeUserPrivilege> TransactionTypeUserPrivilegeRepo => new TransactionTypeUserPrivilegeRepo(_context);

        public IStoreUserPrivilegeRepo<Entities.StoreUserPrivilege> StoreUserPrivilegeRepo => new StoreUserPrivilegeRepo(_context);

        public IStoreTransactionRepo<Entities.StoreTransactionMaster> StoreTransactionRepo => new StoreTransactionRepo(_context);

        public IStoreItemWeightedAverageCostRepo<Entities.StoreItemWeightedAverageCost> StoreItemWeightedAverageCostRepo => new StoreItemWeightedAverageCostRepo(_context);

        public IStocktakingRepo<Entities.StocktakingMaster> StocktakingRepo => new StocktakingRepo(_context);

        public IFinancialBranchRepo<Entities.FinancialBranch> FinancialBranchRepo => new FinancialBranchRepo(_context);

        public IPurchasesQuotationRepo<Entities.Purchases.PurchasesQuotation> PurchasesQuotationRepo => new PurchasesQuotationRepo(_context);

        public IPurchasesOrderRepo<Entities.Purchases.PurchasesOrder> PurchasesOrderRepo => new PurchasesOrderRepo(_context);

        public ICostCenterChartRepo<Entities.GenerlLedger.CostCenterChart> CostCenterChartRepo => new CostCenterChartRepo(_context);

        public IAccountsChartRepo<Entities.GenerlLedger.AccountsChart> AccountsChartRepo => new AccountsChartRepo(_context);
        public IJournalTypeRepo<Entities.GenerlLedger.JournalType> JournalTypeRepo => new JournalTypeRepo(_context);
        public ITaxesTypeRepo<Entities.GenerlLedger.TaxesType> TaxesTypeRepo => new TaxesTypeRepo(_context);
        public ISafeRepo<Entities.GenerlLedger.Safe> SafeRepo => new SafeRepo(_context);
        public IBankRepo<Entities.GenerlLedger.Bank> BankRepo => new BankRepo(_context);
        public IGeneralPreparationRepo<Entities.GenerlLedger.GeneralPreparation> GeneralPreparationRepo => new GeneralPreparationRepo(_context);
        public IJournalHeaderRepo<Entities.GenerlLedger.JournalHeader> JournalHeaderRepo => new JournalHeaderRepo(_context);
        public ICashTransactionRepo<Entities.GenerlLedger.CashTransaction> CashTransactionRepo => new CashTransactionRepo(_context);
        #endregion Repositories

        #region Commit

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the shared context once; later calls find it null and return.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            if (_context == null)
                return;

            _context.Dispose();
            _context = null;
        }

        /// <summary>
        /// Returns the number of rows SaveChanges wrote. Auditing runs in two phases around the
        /// save: collect the entries before it, then log them after it.
        /// </summary>
        public int Commit()
        {
            bool auditaDataEntryEnabled = false;
            List<AuditDataModel> logEntries = new List<AuditDataModel>();

            try
            {
                // The auditing decision is made once here and reused after the save. An exception
                // while collecting leaves logEntries empty but does not prevent saving.
                auditaDataEntryEnabled = LogData != null && LogData.IsAuditingDataEnabled == true;

                if (auditaDataEntryEnabled)
                {
                    // Entries must be read now, because after SaveChanges they become Unchanged or
                    // Detached and would no longer be picked up.
                    logEntries = GetLogEntries();
                }
            }
            catch (Exception) { }

            // Exceptions from SaveChanges are not caught and reach the caller. A result of zero
            // skips logging.
            var result = _context.SaveChanges();
            // Log Database Changes as well as Requested Contents
            if (auditaDataEntryEnabled && result > 0)
                LogSaveChangesData(logEntries);

            return result;
        }

        private List<AuditDataModel> GetLogEntries()
        {
            try
            {
                // Only Added, Modified and Deleted entries are kept. ToList snapshots them before
                // the user and menu queries below add more tracked entities.
                var entries = _context.ChangeTracker.Entries().
                    Where(p =>
                    p.State == Microsoft.EntityFrameworkCore.EntityState.Added
                    || p.State == Microsoft.EntityFrameworkCore.EntityState.Modified
                    || p.State == Microsoft.EntityFrameworkCore.EntityState.Deleted).ToList();

                // With nothing pending, returns early and skips the user and menu lookups.
                if (entries.Count == 0)
                    return new List<AuditDataModel>();

                // SingleOrDefault yields null when the code is missing, so reading Name then
                // throws. The catch below turns that into an empty list, and Commit still saves
                // without audit entries.
                var userInfo = _context.SecurityUser.SingleOrDefault(p => p.SecurityUserCode == LogData.UserCode);
                var menuInfo = _context.SystemMenu.SingleOrDefault(p => p.SystemMenuCode == LogData.MenuCode);
                LogData.UserDescription = userInfo.Name;
                LogData.UserDescriptionAr = userInfo.Arabic_Name;
                LogData.MenuDescription = menuInfo.Name;
                LogData.MenuDescriptionAr = menuInfo.Arabic_Name;

                // LogData is copied into the logging library's LogDataModel, which is then
                // combined with the tracked entries to build the audit models.
                LogDataModel log = new LogDataModel();
                AuditingDataRepository dataAuditingRepository = new AuditingDataRepository(LoggingConnectionString);
                dataAuditingRepository.CopyObject(LogData, ref log);

                return dataAuditingRepository.GetLogEntries(entries, log);
            }
            catch (Exception)
            {
                return new List<AuditDataModel>();
            }
        }

        /// <summary>
        /// Writes the prepared entries through a new logging repository. Any exception is ignored,
        /// so a failed audit write leaves the committed changes in place and is not reported.
        /// </summary>
        private void LogSaveChangesData(List<AuditDataModel> logEntries)
        {
            try
            {
                AuditingDataRepository dataAuditingRepository = new AuditingDataRepository(LoggingConnectionString);
                dataAuditingRepository.Log(logEntries);
            }
            catch (Exception) { }
        }
        #endregion Commit
    }
}
