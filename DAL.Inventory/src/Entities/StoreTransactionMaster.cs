/*
 * Models the header of a store transaction: serial, date, store, transaction type, descriptions,
 * supplier, document number, account and cost center, and a status with date, user and comment. It
 * owns its detail lines and SyncJournal rows and can refer to a stocktaking or purchase order
 * through optional codes. Navigation properties reach the type, store, supplier and those linked
 * records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DAL.Inventory.Entities.GenerlLedger;
using SharedKernel.Global.Entities;
using DAL.Inventory.Entities.Purchases;

namespace DAL.Inventory.Entities
{
    public class StoreTransactionMaster
    {
        public int StoreTransactionMasterCode { get; set; }
        public int StoreTransactionMasterSerial { get; set; }
        public DateTime TransactionDate { get; set; }
        public int TransactionStoreCode { get; set; }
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
        /// <summary>
        /// These three codes are nullable, so a transaction can exist without any of those links;
        /// only the last two have navigation properties.
        /// </summary>
        public int? MasterRequestCode { get; set; }
        public int? StocktakingMasterCode { get; set; }
        public int? PurchasesOrderCode { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual TransactionType TransactionType { get; set; }
        public virtual Store TransactionStore { get; set; }
        public virtual Supplier Supplier { get; set; }
        public virtual ICollection<StoreTransactionDetail> StoreTransactionDetails { get; set; }
        public virtual ICollection<SyncJournal> SyncJournals { get; set; }
        public virtual StocktakingMaster StocktakingMaster { get; set; }
        public virtual PurchasesOrder PurchasesOrder { get; set; }

        public StoreTransactionMaster()
        {
            // Audit is created here so a new header carries a CreateModify before it is saved.
            Audit = new CreateModify();
        }
    }
}
