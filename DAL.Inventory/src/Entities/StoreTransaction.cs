/*
 * Maps store transactions to Inv.StoreTransactions with master fields (serial, date, store, type,
 * supplier, account, cost center, status) and detail fields (store, item, unit, quantity,
 * indicator, price, expiry, status) side by side in each row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.Inventory.Entities
{
    /// <summary>
    /// The schema is part of the table name string here, not set through the Schema property used
    /// by other entities.
    /// </summary>
    [Table("Inv.StoreTransactions")]
    public class StoreTransaction
    {
        /// <summary>
        /// The detail code is the key, so each row is one detail line and the master fields repeat
        /// across lines of the same master.
        /// </summary>
        [Key]
        public int StoreTransactionDetailCode { get; set; }
        public int StoreTransactionMasterCode { get; set; }
        public int StoreTransactionMasterSerial { get; set; }
        public DateTime TransactionDate { get; set; }
        public int TransactionStoreCode { get; set; }
        public int TransactionTypeCode { get; set; }
        public int? SupplierCode { get; set; }
        public int? AccountCode { get; set; }
        public int? CostCenterCode { get; set; }
        /// <summary>
        /// Master and detail statuses are separate bytes, each with its own date and user.
        /// </summary>
        public byte MasterTransactionStatus { get; set; }
        public DateTime? MasterTransactionStatusDate { get; set; }
        public int? MasterTransactionStatusBy { get; set; }
        public int StoreCode { get; set; }
        public int ItemCode { get; set; }
        public int UnitCode { get; set; }
        public double Quantity { get; set; }
        public int Indicator { get; set; }
        public double UnitPrice { get; set; }
        public DateTime? ExpireDate { get; set; }
        public byte DetailTransactionStatus { get; set; }
        public DateTime? DetailTransactionStatusDate { get; set; }
        public int? DetailTransactionStatusBy { get; set; }
    }
}
