/*
 * One line in a comparison of supplier quotations, giving one supplier's quantity, unit price and
 * total for an item and unit, with flags that mark the line as best and as selected.
 */
namespace Models.Inventory.Purchases
{
    public class ComparePurchasesQuotationDetailDto
    {
        public int? PurchasesQuotationDetailCode { get; set; }

        public int PurchasesQuotationCode { get; set; }

        public int SupplierCode { get; set; }

        public int ItemCardCode { get; set; }

        public int ItemUnitCode { get; set; }

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }

        /// <summary>
        /// Stored as given, and nothing here keeps it equal to Quantity times UnitPrice.
        /// </summary>
        public decimal TotalPrice { get; set; }

        public virtual SupplierDto Supplier { get; set; }

        public virtual ItemCardDto ItemCard { get; set; }

        public virtual ItemUnitDto ItemUnit { get; set; }

        public bool IsBest { get; set; }

        public bool IsSelected { get; set; }
    }
}
