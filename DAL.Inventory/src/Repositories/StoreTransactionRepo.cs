/*
 * Stores and reads store transaction headers together with their detail lines and sync journal
 * rows through an Entity Framework Core context. Add numbers each new header with the next serial
 * for its store and transaction type. Edit loads the stored header and keeps the fields a caller
 * must not change, then sorts the incoming details into updates, inserts and deletes. None of the
 * write methods calls save, so the caller must save the context afterwards. Sync journals are
 * replaced or removed only while none of the stored journals for that header is marked synced, and
 * raw SQL reads config flags and account codes.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using SharedKernel.Global.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using DALTATO.ExtensionMethods;
namespace DAL.Inventory.Repositories
{
    public class StoreTransactionRepo : IStoreTransactionRepo<StoreTransactionMaster>

    {
        #region Fields
        /// <summary>
        /// This field is the only state. Dispose disposes the context and sets the field to null,
        /// so any other holder of the same context loses it too.
        /// </summary>
        private InventoryContext _context;

        #endregion Fields

        #region Construction
        public StoreTransactionRepo(InventoryContext context) => _context = context;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path releases the context. Because of the null check, a
            // second Dispose call does nothing.
            if (!disposing)
                return;

            if (_context == null)
                return;

            _context.Dispose();
            _context = null;
        }
        #endregion

        public void Add(StoreTransactionMaster entity)
        {
            // GetSerialNo queries saved rows only, so a header added in this context but not yet
            // saved does not raise the maximum for the next Add.
            var serial = GetSerialNo(entity.TransactionStoreCode, entity.TransactionTypeCode);
            entity.StoreTransactionMasterSerial = serial;
            // Details are added without a null check, while SyncJournals may be null and are
            // skipped when it is.
            _context.StoreTransactionDetails.AddRange(entity.StoreTransactionDetails);
            if (entity.SyncJournals != null)
                _context.SyncJournals.AddRange(entity.SyncJournals);
            _context.StoreTransactionMasters.Add(entity);
        }

        public void Edit(StoreTransactionMaster entity)
        {
            // The stored row is loaded as a tracked entity with its Audit and details, so the
            // changes below act on it and not on the incoming detached entity.
            var dbStoreTransaction = _context.StoreTransactionMasters
                .Include(p => p.Audit)
                .Include(p => p.StoreTransactionDetails)
                .FirstOrDefault(p => p.StoreTransactionMasterCode == entity.StoreTransactionMasterCode);

            // If no header has this code, nothing is changed and no error is raised.
            if (dbStoreTransaction == null)
                return;

            #region Header
            // These stored values are copied onto the incoming entity before SetValues. This keeps
            // the serial, the creation audit and the status fields from being overwritten by an
            // edit; status is changed through SaveStoreTransactionSignature.
            entity.StoreTransactionMasterSerial = dbStoreTransaction.StoreTransactionMasterSerial;
            entity.Audit.CreationDate = dbStoreTransaction.Audit.CreationDate;
            entity.Audit.CreatedBy = dbStoreTransaction.Audit.CreatedBy;

            entity.TransactionStatusDate = dbStoreTransaction.TransactionStatusDate;
            entity.TransactionStatusBy = dbStoreTransaction.TransactionStatusBy;
            entity.TransactionStatusComment = dbStoreTransaction.TransactionStatusComment;

            // SetValues copies scalar values by property name. Audit is a separate entry and needs
            // its own copy, so entity.Audit must not be null.
            _context.Entry(dbStoreTransaction).State = EntityState.Modified;
            _context.Entry(dbStoreTransaction).CurrentValues.SetValues(entity);
            _context.Entry(dbStoreTransaction.Audit).CurrentValues.SetValues(entity.Audit);
            #endregion

            #region Store Transaction Details
            // Example: stored details 10, 11 and 12, incoming 10, 12 and a new line with code 0.
            // Then 11 is deleted, 10 and 12 are updated, and the code 0 line is inserted.
            var deletedDetails = dbStoreTransaction.StoreTransactionDetails.Where(x => !entity.StoreTransactionDetails.Select(p => p.StoreTransactionDetailCode).Contains(x.StoreTransactionDetailCode)).ToList();

            var deletedDetailsCodes = deletedDetails.Select(x => x.StoreTransactionDetailCode);

            // This query is deferred and runs at the AddRange below. Code 0 marks a line that has
            // not been saved yet.
            var addedDetails = entity.StoreTransactionDetails.Where(x => x.StoreTransactionDetailCode == 0);

            // This loop also visits new code 0 lines. For them no stored line matches, so their
            // status date, by and comment become null. Kept lines keep their stored status values.
            entity.StoreTransactionDetails.Where(x => !deletedDetailsCodes.Contains(x.StoreTransactionDetailCode)).ToList().ForEach(p =>
            {
                p.TransactionStatusDate = dbStoreTransaction.StoreTransactionDetails?.FirstOrDefault(x => x.StoreTransactionDetailCode == p.StoreTransactionDetailCode)?.TransactionStatusDate;
                p.TransactionStatusBy = dbStoreTransaction.StoreTransactionDetails?.FirstOrDefault(x => x.StoreTransactionDetailCode == p.StoreTransactionDetailCode)?.TransactionStatusBy;
                p.TransactionStatusComment = dbStoreTransaction.StoreTransactionDetails?.FirstOrDefault(x => x.StoreTransactionDetailCode == p.StoreTransactionDetailCode)?.TransactionStatusComment;
            });

            // Only kept lines are updated, so the FirstOrDefault always finds the matching
            // incoming line and never passes null to SetValues.
            dbStoreTransaction.StoreTransactionDetails
                .Where(x => !deletedDetailsCodes.Contains(x.StoreTransactionDetailCode))
                .ToList()
                .ForEach(p =>
                {
                    _context.Entry(p).State = EntityState.Modified;
                    _context.Entry(p).CurrentValues.SetValues(entity.StoreTransactionDetails
                    .FirstOrDefault(x => x.StoreTransactionDetailCode == p.StoreTransactionDetailCode));
                });
            #endregion

            #region SyncJournal
            // All is true when no journals are stored, so replacement also happens on the first
            // edit. Incoming journals must contain at least one entry, otherwise the stored ones
            // stay.
            if (_context.SyncJournals.Where(p => p.StoreTransactionMasterCode == entity.StoreTransactionMasterCode).All(p => !p.IsSynced) && entity.SyncJournals?.Any() == true)
            {
                _context.SyncJournals.RemoveRange(dbStoreTransaction.SyncJournals);
                _context.SyncJournals.AddRange(entity.SyncJournals);
            }
            #endregion

            // Removes and inserts are queued last, after the kept lines have been updated.
            _context.StoreTransactionDetails.RemoveRange(deletedDetails);
            _context.StoreTransactionDetails.AddRange(addedDetails);
        }

        /// <summary>
        /// The status is copied from newEntity onto the header and each of its details. Only the
        /// four status properties are marked modified, so only those columns are updated.
        /// </summary>
        public void SaveStoreTransactionSignature(StoreTransactionMaster entity, StoreTransactionMaster newEntity)
        {
            entity.TransactionStatus = newEntity.TransactionStatus;
            entity.TransactionStatusDate = newEntity.TransactionStatusDate;
            entity.TransactionStatusBy = newEntity.TransactionStatusBy;
            entity.TransactionStatusComment = newEntity.TransactionStatusComment;
            _context.StoreTransactionMasters.Attach(entity);
            _context.Entry(entity).Property(x => x.TransactionStatus).IsModified = true;
            _context.Entry(entity).Property(x => x.TransactionStatusDate).IsModified = true;
            _context.Entry(entity).Property(x => x.TransactionStatusBy).IsModified = true;
            _context.Entry(entity).Property(x => x.TransactionStatusComment).IsModified = true;

            foreach (var detail in entity.StoreTransactionDetails)
            {
                detail.TransactionStatus = newEntity.TransactionStatus;
                detail.TransactionStatusDate = newEntity.TransactionStatusDate;
                detail.TransactionStatusBy = newEntity.TransactionStatusBy;
                detail.TransactionStatusComment = newEntity.TransactionStatusComment;

                _context.StoreTransactionDetails.Attach(detail);
                _context.Entry(detail).Property(x => x.TransactionStatus).IsModified = true;
                _context.Entry(detail).Property(x => x.TransactionStatusDate).IsModified = true;
                _context.Entry(detail).Property(x => x.TransactionStatusBy).IsModified = true;
                _context.Entry(detail).Property(x => x.TransactionStatusComment).IsModified = true;
            }

            #region SyncJournal
            // Unlike Edit, the stored sync records are removed even when newEntity brings none;
            // the swap is governed only by the synced flag.
            if (_context.SyncJournals.Where(p => p.StoreTransactionMasterCode == entity.StoreTransactionMasterCode).All(p => !p.IsSynced))
            {
                // entity.SyncJournals must already be loaded, for example by GetById, for the
                // stored journals to be removed.
                _context.SyncJournals.RemoveRange(entity.SyncJournals);
                if (newEntity.SyncJournals != null)
                    _context.SyncJournals.AddRange(newEntity.SyncJournals);
            }
            #endregion
        }

        /// <summary>
        /// Returns the largest stored serial for this store and transaction type plus one. Stored
        /// serials 1, 2 and 5 give 6; with no stored rows the result is 1.
        /// </summary>
        public int GetSerialNo(int storeCode, int transactionTypeCode)
        {
            var reqs = _context.StoreTransactionMasters.Where(p => p.TransactionStoreCode == storeCode && p.TransactionTypeCode == transactionTypeCode);
            var serial = 0;
            if (reqs.Any())
                serial = reqs.Max(p => p.StoreTransactionMasterSerial);

            return serial + 1;
        }
        /// <summary>
        /// Only the transaction type is loaded here, not the details.
        /// </summary>
        public IEnumerable<StoreTransactionMaster> GetAll()
        {
            return _context.StoreTransactionMasters
                .Include(p => p.TransactionType)
                .ToList();
        }

        /// <summary>
        /// Returns only headers that are not linked to a master request.
        /// </summary>
        public IEnumerable<StoreTransactionMaster> GetAllTransactionWithOutRequest()
        {
            return _context.StoreTransactionMasters
                .Include(p => p.TransactionType)
                .Where(p => p.MasterRequestCode == null)
                .ToList();
        }

        /// <summary>
        /// Each header that matches comes with all of its details, not only the lines for this
        /// item.
        /// </summary>
        public IEnumerable<StoreTransactionMaster> GetStoreTransByItemCode(int itemCardCode) =>
            _context.StoreTransactionMasters
            .Include(p => p.StoreTransactionDetails)
            .Where(p => p.StoreTransactionDetails.Any(x => x.ItemCode == itemCardCode))
            .ToList();

        /// <summary>
        /// The three status flags are combined with OR: pending selects status 0, accepted 1 and
        /// refused 2. If all three flags are false, nothing is returned. Without masterRequestCode,
        /// only unlinked headers are returned. storeCode is matched against detail stores, not
        /// TransactionStoreCode. Both date bounds are inclusive.
        /// </summary>
        public IList<StoreTransactionMaster> GetAll(DateTime? transactionDateFrom, DateTime? transactionDateTo, int? storeCode, int? transactionTypeCode, int? serialNo, int? itemCode,
           string itemUnitBarcode, bool pending, bool accepted, bool refused, int? masterRequestCode)
        {
            return _context.StoreTransactionMasters
                .Include(p => p.StoreTransactionDetails)
                .Include(p => p.TransactionType)
                .Where(p => (pending && p.TransactionStatus == 0) || (accepted && p.TransactionStatus == 1) || (refused && p.TransactionStatus == 2))
                .WhereIf(masterRequestCode.HasValue, p => p.MasterRequestCode == masterRequestCode)
                .WhereIf(!masterRequestCode.HasValue, p => p.MasterRequestCode == null)
                .WhereIf(transactionDateFrom.HasValue, p => p.TransactionDate >= transactionDateFrom)
                .WhereIf(transactionDateTo.HasValue, p => p.TransactionDate <= transactionDateTo)
                .WhereIf(transactionTypeCode.HasValue, p => p.TransactionTypeCode == transactionTypeCode)
                .WhereIf(serialNo.HasValue, p => p.StoreTransactionMasterSerial == serialNo)
                .WhereIf(storeCode.HasValue, p => p.StoreTransactionDetails.Any(x => x.StoreCode == storeCode))
                .WhereIf(itemCode.HasValue, p => p.StoreTransactionDetails.Any(x => x.ItemCode == itemCode))
                .WhereIf(!String.IsNullOrEmpty(itemUnitBarcode), p => p.StoreTransactionDetails.Any(x => x.Item.ItemCardUnitBarCode.Any(y => y.BarCode == itemUnitBarcode)))
                .ToList();
        }

        /// <summary>
        /// Loads the graph that Remove and SaveStoreTransactionSignature use: details with item and
        /// unit, sync journals and type. Returns null if no header has this code.
        /// </summary>
        public StoreTransactionMaster GetById(int id) =>
            _context.StoreTransactionMasters
            .Include(p => p.StoreTransactionDetails)
            .ThenInclude(p => p.Item)
            .Include(p => p.StoreTransactionDetails)
            .ThenInclude(p => p.Unit)
            .Include(p => p.SyncJournals)
            .Include(p => p.TransactionType)
            .FirstOrDefault(p => p.StoreTransactionMasterCode == id);

        /// <summary>
        /// Journals are kept if any stored journal for this header is synced. Details and the
        /// header are removed in every case, and all of these are queued until save.
        /// </summary>
        public void Remove(StoreTransactionMaster entity)
        {
            if (_context.SyncJournals.Where(p => p.StoreTransactionMasterCode == entity.StoreTransactionMasterCode).All(p => !p.IsSynced))
            {
                _context.SyncJournals.RemoveRange(entity.SyncJournals);
            }
            _context.StoreTransactionDetails.RemoveRange(entity.StoreTransactionDetails);
            _context.StoreTransactionMasters.Remove(entity);
        }

        public List<StoreTransaction> GetItemTransactions(DateTime? startDate, DateTime? endDate, DateTime? expireDate, int itemCode, int storeCode)
        {

            // This runs on every call and, unlike the tracked changes, executes right away. It
            // creates the view only if it does not exist yet. The view has one row per detail line
            // joined with its header.
            _ = _context.Database
                     .ExecuteSqlRaw(@"IF NOT EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[Inv].[StoreTransactions]'))
                    EXEC dbo.sp_executesql @statement = N'CREATE VIEW [Inv].[StoreTransactions]
                    AS
                    SELECT D.StoreTransactionDetailCode, M.StoreTransactionMasterCode,
                    M.StoreTransactionMasterSerial, M.TransactionDate, M.TransactionStoreCode, M.TransactionTypeCode, M.SupplierCode, M.AccountCode, M.CostCenterCode, M.TransactionStatus AS MasterTransactionStatus, M.TransactionStatusDate AS MasterTransactionStatusDate, M.TransactionStatusBy AS MasterTransactionStatusBy,
                    D.StoreCode, D.ItemCode, D.UnitCode, D.Quantity, D.Indicator, D.UnitPrice, D.ExpireDate, D.TransactionStatus AS DetailTransactionStatus, D.TransactionStatusDate AS DetailTransactionStatusDate, D.TransactionStatusBy AS DetailTransactionStatusBy 
                    FROM Inv.StoreTransactionMaster AS M
                    INNER JOIN Inv.StoreTransactionDetail AS D ON M.StoreTransactionMasterCode = D.StoreTransactionMasterCode'");

            // Store and item are matched on the detail line. The expire date must match exactly,
            // and both transaction date bounds are inclusive.
            return _context.StoreTransactions.Where(x => x.StoreCode == storeCode && x.ItemCode == itemCode)
                .WhereIf(expireDate.HasValue, x => x.ExpireDate == expireDate.Value)
                .WhereIf(startDate.HasValue, x => x.TransactionDate >= startDate.Value)
                .WhereIf(endDate.HasValue, x => x.TransactionDate <= endDate.Value)
                .ToList();
        }

        public bool GetIsTransStoreNeedApprove()
        {
            // A missing config row gives false. bool.Parse accepts only "true" or "false", in any
            // case, and throws FormatException for any other value.
            var result = _context.GetDynamicResult("SELECT ConfigValue FROM ConfigParameter WHERE ConfigKey=N'InvTransStoreNeedApprove'").FirstOrDefault();
            return result != null && bool.Parse(result.ConfigValue);
        }

        public bool GetIsOverdraft()
        {
            // Same pattern as the approval flag, for the overdraft config key.
            var result = _context.GetDynamicResult("SELECT ConfigValue FROM ConfigParameter WHERE ConfigKey=N'InvOverdraft'").FirstOrDefault();
            return result != null && bool.Parse(result.ConfigValue);
        }

        /// <summary>
        /// Queues inserts only; they are written when the caller saves.
        /// </summary>
        public void SaveSyncJournal(List<SyncJournal> syncJournals) => _context.SyncJournals.AddRange(syncJournals);

        public string GetAccountCodeByAccountId(int accountId)
        {
            // The account id is passed as a SQL parameter. The first matching row's AccountCode is
            // converted to a string.
            var result = _context.GetDynamicResult("Select * FROM ChartOfAccounts WHERE AccountId=@accountId", new SqlParameter("@accountId", accountId)).FirstOrDefault();
            return Convert.ToString(result.AccountCode);
        }

        public string GetCostCenterCodeByCostCenterId(int costCenterId)
        {
            // The cost center id is passed as a SQL parameter. The first matching row's
            // CostCenterCode is converted to a string.
            var result = _context.GetDynamicResult("Select * FROM ChartOfCostCenters WHERE CostCenterId=@costCenterId", new SqlParameter("@costCenterId", costCenterId)).FirstOrDefault();
            return Convert.ToString(result.CostCenterCode);
        }

        /// <summary>
        /// Returns every header linked to this purchase order, with its details.
        /// </summary>
        public List<StoreTransactionMaster> GetStoreTransactionsByPurchasesOrderCode(int purchasesOrderCode) =>
            _context.StoreTransactionMasters
            .Include(p => p.StoreTransactionDetails)
            .Where(p => p.PurchasesOrderCode == purchasesOrderCode).ToList();


    }

}
