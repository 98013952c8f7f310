/*
 * Gives, per item and unit with names in two languages, an actual quantity, a received quantity
 * and the difference between them, plus a quantity and a unit price.
 */
namespace Models.Inventory.Purchases
{
    public class StoreTransactionsBalanceByPurchasesOrderDto
    {
        public int ItemCode { get; set; }

        public string ItemNameEn { get; set; }

        public string ItemNameAr { get; set; }

        public int UnitCode { get; set; }

        public string UnitNameEn { get; set; }

        public string UnitNameAr { get; set; }

        public decimal ActualQuantity { get; set; }

        public decimal ReceivingQuantity { get; set; }

        /// <summary>
        /// Computed on each read: 10 actual minus 4 received gives 6, and it turns negative when
        /// more is received than the actual quantity.
        /// </summary>
        public decimal RemainingQuantity => ActualQuantity - ReceivingQuantity;

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }
    }
}
