/*
 * Groups quotation comparison lines under one consolidated purchases request code, with an order
 * date and audit data.
 */
using System;
using System.Collections.Generic;

namespace Models.Inventory.Purchases
{
    public class ComparePurchasesQuotationDto
    {
        public int ConslidatedPurchasesRequestCode { get; set; }

        public DateTime PurchasesOrderDate { get; set; }

        public CreateModifyDto Audit { get; set; }

        public virtual List<ComparePurchasesQuotationDetailDto> ComparePurchasesQuotationDetails { get; set; }
    }
}
