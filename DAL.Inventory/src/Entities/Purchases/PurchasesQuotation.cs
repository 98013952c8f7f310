/*
 * A supplier's quotation with date, shipment date, notes, audit data and detail lines.
 */
namespace DAL.Inventory.Entities.Purchases


{
    using SharedKernel.Global.Entities;
    using System;
    using System.Collections.Generic;
    public class PurchasesQuotation
    {

        public int PurchasesQuotationCode { get; set; }
        public int SupplierCode { get; set; }
        public DateTime PurchasesQuotationDate { get; set; }
        public string Notes { get; set; }
        public DateTime ShipmentDate { get; set; }
        /// <summary>
        /// Unlike on PurchasesOrder, the consolidated request code here is a required int, so every
        /// quotation stores one.
        /// </summary>
        public int ConslidatedPurchasesRequestCode { get; set; }
        public virtual CreateModify Audit { get; set; }
      public virtual Supplier Supplier { get; set; }
      public virtual ICollection<PurchasesQuotationDetail> PurchasesQuotationDetails { get; set; }

    }
}
