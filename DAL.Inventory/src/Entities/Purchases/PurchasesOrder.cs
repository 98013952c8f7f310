/*
 * A purchase order to a supplier with order and shipment dates, notes, and optional links to a
 * consolidated request and a quotation. It holds a status with its date, user and comment. Detail
 * lines and the store transactions that reference it hang off it as collections.
 */
namespace DAL.Inventory.Entities.Purchases

{
    using SharedKernel.Global.Entities;
    using System;
    using System.Collections.Generic;
    public class PurchasesOrder
    {
        public int PurchasesOrderCode { get; set; }
        public int SupplierCode { get; set; }
        public DateTime PurchasesOrderDate { get; set; }
        public string Notes { get; set; }
        public DateTime ShipmentDate { get; set; }
        public int? ConslidatedPurchasesRequestCode { get; set; }
        public int? PurchasesQuotationCode { get; set; }
        /// <summary>
        /// Status is a byte. StatusDate, StatusBy and StatusComment are nullable, so they can stay
        /// empty.
        /// </summary>
        public byte Status { get; set; }
        public DateTime? StatusDate { get; set; }
        public int? StatusBy { get; set; }
        public string StatusComment { get; set; }
      
        public virtual CreateModify Audit { get; set; }
      public virtual Supplier Supplier { get; set; }
      public virtual ICollection<PurchasesOrderDetail> PurchasesOrderDetails { get; set; }
      public virtual ICollection<StoreTransactionMaster> StoreTransactionMasters { get; set; }
   
    }
}
