/*
 * One priced line of a supplier quotation, holding item, unit, quantity, unit price and total,
 * with a back-reference to its quotation.
 */
namespace Models.Inventory.Purchases
{
    public class PurchasesQuotationDetailDto
    {
        public int? PurchasesQuotationDetailCode { get; set; }

        public int PurchasesQuotationCode { get; set; }

        public int ItemCardCode { get; set; }

        public int ItemUnitCode { get; set; }

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }

        /// <summary>
        /// Stored as given, not computed from Quantity and UnitPrice.
        /// </summary>
        public decimal TotalPrice { get; set; }

        public virtual ItemCardDto ItemCard { get; set; }

        public virtual ItemUnitDto ItemUnit { get; set; }

        public virtual PurchasesQuotationDto PurchasesQuotation { get; set; }
    }
}
