using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.Inventory.Entities
{
    /// <summary>
    /// Line to post to the general ledger; the table name holds a dot, so it sits in the default
    /// schema as "Inv.SyncJournals".
    /// </summary>
    [Table("Inv.SyncJournals")]
    public class SyncJournal
    {
        /// <summary>
        /// Identity key for the master table
        /// </summary>
        [Key]
        public int SyncJournalCode { get; set; }
        /// <summary>
        /// القيم:
        /// h (Head) or n (No Head)
        /// </summary>
        public char? LineType { get; set; }
        public int? FinancialBranchCode { get; set; }
        public int? StoreTransactionMasterCode { get; set; }
        /// <summary>
        /// AccountCode and CostCenterCode are strings here, while Store and StoreTransactionMaster
        /// use ints.
        /// </summary>
        public string AccountCode { get; set; }
        /// <summary>
        /// Amount is decimal, unlike the double quantities and prices elsewhere.
        /// </summary>
        public decimal? Amount { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string CostCenterCode { get; set; }
        public string Notes { get; set; }
        public int? TransactionTypeCode { get; set; }
        public byte? IndicatorType { get; set; }
        
        /// <summary>
        /// Defines whether or not the trnsaction has been applied to GL
        /// </summary>
        public bool IsSynced { get; set; }
        
        /// <summary>
        /// Defines the date time on which the records has been applied to GL
        /// </summary>
        public DateTime? SyncDateTime { get; set; }

        /// <summary>
        /// Nullable StoreTransactionMasterCode makes this link optional.
        /// </summary>
        public virtual StoreTransactionMaster StoreTransactionMaster { get; set; }
    }
}
