/*
 * One quotation line with item, unit, and decimal quantity, unit price and total. As on order
 * lines, TotalPrice is stored beside Quantity and UnitPrice, not derived from them.
 */
namespace DAL.Inventory.Entities.Purchases

{
    public class PurchasesQuotationDetail
    {
     
        public int PurchasesQuotationDetailCode { get; set; }
        public int PurchasesQuotationCode { get; set; }
        public int ItemCardCode { get; set; }
        public int ItemUnitCode { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public virtual ItemCard ItemCard { get; set; }
        public virtual ItemUnit ItemUnit { get; set; }
        public virtual PurchasesQuotation PurchasesQuotation { get; set; }
    }
}
