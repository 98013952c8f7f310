/*
 * Declares data access for store transactions: lookups by id, item code or purchases order, a wide
 * filtered search, serials per store and transaction type, and item movement lists over dates. It
 * also reads the approval and overdraft settings, saves a signature from an old and a new master,
 * saves sync journals, and turns account and cost center ids into codes.
 */
namespace DAL.Inventory.IRepositories
{
    using DAL.Inventory.Entities;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IStoreTransactionRepo<TStoreTransactionMaster> : IDisposable, IDomainRepository<TStoreTransactionMaster>
    {
        TStoreTransactionMaster GetById(int id);
        int GetSerialNo(int storeCode, int transactionTypeCode);
        IEnumerable<TStoreTransactionMaster> GetAll();
        IEnumerable<TStoreTransactionMaster> GetAllTransactionWithOutRequest();
        IEnumerable<TStoreTransactionMaster> GetStoreTransByItemCode(int itemCardCode);
        /// <summary>
        /// Most filters are nullable, but pending, accepted and refused are plain bools, so every
        /// caller must supply all three.
        /// </summary>
        IList<TStoreTransactionMaster> GetAll(DateTime? transactionDateFrom, DateTime? transactionDateTo, int? storeCode, int? transactionTypeCode, int? serialNo, int? itemCode, string itemUnitBarcode, bool pending, bool accepted, bool refused, int? masterRequestCode);
        List<StoreTransaction> GetItemTransactions(DateTime? startDate, DateTime? endDate, DateTime? expireDate, int itemCode, int storeCode);
        /// <summary>
        /// Takes both the old and the new master entity in one call.
        /// </summary>
        void SaveStoreTransactionSignature(StoreTransactionMaster oldEntity, StoreTransactionMaster newEntity);
        bool GetIsTransStoreNeedApprove();
        bool GetIsOverdraft();
        void SaveSyncJournal(List<SyncJournal> syncJournals);
        /// <summary>
        /// Both code lookups take an int id and return a string code.
        /// </summary>
        string GetAccountCodeByAccountId(int accountId);
        string GetCostCenterCodeByCostCenterId(int costCenterId);
        List<StoreTransactionMaster> GetStoreTransactionsByPurchasesOrderCode(int purchasesOrderCode);
    }
}
