/*
 * Models one line of a store transaction: store, item and unit, quantity, indicator, unit price,
 * optional expiry, notes, an optional additional unit and a per-line status with date, user and
 * comment. It belongs to a StoreTransactionMaster and maps to Inv.StoreTransactionDetail.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.Inventory.Entities
{
    /// <summary>
    /// The MasterTable attribute names Inv.StoreTransactionMaster as the header table for this
    /// detail.
    /// </summary>
    [Table("StoreTransactionDetail", Schema = "Inv")]
    [MasterTable("StoreTransactionMaster", "Inv")]
    public class StoreTransactionDetail
    {
        public int StoreTransactionDetailCode { get; set; }
        public int StoreTransactionMasterCode { get; set; }
        public int StoreCode { get; set; }

        public int ItemCode { get; set; }
        public int UnitCode { get; set; }
        public double Quantity { get; set; }
        /// <summary>
        /// Indicator is kept per line as an int, while TransactionType holds its IndicatorType as a
        /// byte.
        /// </summary>
        public int Indicator { get; set; }
        public double UnitPrice { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string NoteEn { get; set; }
        public string NoteAr { get; set; }
        public byte TransactionStatus { get; set; }
        public DateTime? TransactionStatusDate { get; set; }
        public int? TransactionStatusBy { get; set; }
        public string TransactionStatusComment { get; set; }
        public double? AdditionalUnit { get; set; }

        public virtual StoreTransactionMaster StoreTransactionMaster { get; set; }
        public virtual Store Store { get; set; }
        public virtual ItemCard Item { get; set; }
        public virtual ItemUnit Unit { get; set; }
    }
}
