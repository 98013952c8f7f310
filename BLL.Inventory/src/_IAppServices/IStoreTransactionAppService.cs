/*
 * Contract for store transactions: master reads, a search with many filters, serial numbers per
 * store and transaction type, save, signature save and delete. It also covers stock queries for
 * balance, expiry dates and weighted average cost, and a lookup by purchases order that returns
 * balance rows.
 */
using Models.Inventory;
using Models.Inventory.Purchases;
using System;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
    public interface IStoreTransactionAppService : ILogData
    {
        StoreTransactionMasterDto GetById(int id);
        int GetSerialNo(int storeCode, int transactionTypeCode);
        IList<StoreTransactionMasterDto> GetAll();
        IList<StoreTransactionMasterDto> GetAllTransactionWithOutRequest();
        /// <summary>
        /// Dates and codes are nullable filters, while the three bools pending, accepted and
        /// refused must always be supplied.
        /// </summary>
        IList<StoreTransactionMasterDto> GetAll(DateTime? transactionDateFrom, DateTime? transactionDateTo, int? storeCode, int? transactionTypeCode
            , int? serialNo, int? itemCode, string itemUnitBarcode, bool pending, bool accepted, bool refused, int? masterRequestCode);
        int Save(StoreTransactionMasterDto model, int id = 0);
        int SaveStoreTransactionSignature(StoreTransactionSignatureDto model);
        int Remove(int id);
        /// <summary>
        /// Balance and average cost are doubles, and only the balance query takes an optional
        /// expire date.
        /// </summary>
        double GetItemBalance(DateTime transactionDate, DateTime? expireDate, int itemCode
            , int itemUnit, int storeCode);
        List<DateTime> GetItemAvailableExpireDates(DateTime transactionDate, int itemCode, int storeCode);
        double GetItemWeightedAverageCost(DateTime transactionDate, int itemCode, int storeCode, int itemUnit);
        void HandleOldStoreTransactions(StoreTransactionMasterDto model);
        List<StoreTransactionsBalanceByPurchasesOrderDto> GetStoreTransactionsBalanceByPurchasesOrderCode(int purchasesOrderCode);
    }
}
