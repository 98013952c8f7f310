/*
 * Holds the header of a store transaction. It records a serial, date and type, a source store and
 * an optional target store, and optional supplier, document, account and cost center. It also has
 * the same status fields that each detail line has. Optional codes link it to a request, a
 * stocktaking or a purchases order, and the stocktaking and purchases order also have navigation
 * properties. No constructor runs, so Audit and both lists are null until set.
 * StoreTransactionMasterValidator rejects a null or empty detail list.
 */
using System;
using System.Collections.Generic;
using Models.Inventory.Purchases;

namespace Models.Inventory
{
    public class StoreTransactionMasterDto
    {

        public int? StoreTransactionMasterCode { get; set; }

        public int StoreTransactionMasterSerial { get; set; }

        public DateTime TransactionDate { get; set; }

        public int TransactionStoreCode { get; set; }

        public int? TransactionToStoreCode { get; set; }

        public int TransactionTypeCode { get; set; }

        public string DescriptionEn { get; set; }

        public string DescriptionAr { get; set; }

        public int? SupplierCode { get; set; }

        public string DocumentNo { get; set; }

        public int? AccountCode { get; set; }

        public int? CostCenterCode { get; set; }

        public byte TransactionStatus { get; set; }

        public DateTime? TransactionStatusDate { get; set; }

        public int? TransactionStatusBy { get; set; }

        public string TransactionStatusComment { get; set; }

        public int? MasterRequestCode { get; set; }
        /// <summary>
        /// This pairs with StocktakingMasterDto.StoreTransactionMasters, so a header and a
        /// stocktaking can reference each other.
        /// </summary>
        public int? StocktakingMasterCode { get; set; }

        public int? PurchasesOrderCode { get; set; }

        public CreateModifyDto Audit { get; set; }

        public TransactionTypeDto TransactionType { get; set; }

        public SupplierDto Supplier { get; set; }

        public StoreDto TransactionStore { get; set; }

        public virtual List<StoreTransactionDetailDto> StoreTransactionDetails { get; set; }

        public virtual List<StoreTransactionsBalanceByPurchasesOrderDto> StoreTransactionsBalanceByPurchasesOrders { get; set; }

        public StocktakingMasterDto StocktakingMaster { get; set; }

        public PurchasesOrderDto PurchasesOrder { get; set; }

       
    }
}
