/*
 * Describes one supplier's quotation against a consolidated purchases request, with dates, notes,
 * audit data and its detail lines.
 */
using System;
using System.Collections.Generic;

namespace Models.Inventory.Purchases
{
    public class PurchasesQuotationDto
    {
        public int? PurchasesQuotationCode { get; set; }

        public int SupplierCode { get; set; }

        public DateTime PurchasesQuotationDate { get; set; }

        public string Notes { get; set; }

        public DateTime ShipmentDate { get; set; }

        /// <summary>
        /// Not nullable, unlike on an order, so every quotation carries a request code, which is 0
        /// if never set.
        /// </summary>
        public int ConslidatedPurchasesRequestCode { get; set; }

        public CreateModifyDto Audit { get; set; }

        public virtual SupplierDto Supplier { get; set; }

        public virtual ICollection<PurchasesQuotationDetailDto> PurchasesQuotationDetails { get; set; }
    }
}
