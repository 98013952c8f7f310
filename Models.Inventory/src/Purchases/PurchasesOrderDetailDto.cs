/*
 * One line of a purchases order, holding item, unit, quantity and prices, its own status fields,
 * and a navigation back to the owning order.
 */
using System;

namespace Models.Inventory.Purchases
{
    public class PurchasesOrderDetailDto
    {
        public int? PurchasesOrderDetailCode { get; set; }

        public int PurchasesOrderCode { get; set; }

        public int ItemCardCode { get; set; }

        public int ItemUnitCode { get; set; }

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }

        /// <summary>
        /// Stored as given, and nothing here ties it to Quantity times UnitPrice.
        /// </summary>
        public decimal TotalPrice { get; set; }

        public byte Status { get; set; }

        public DateTime? StatusDate { get; set; }

        public int? StatusBy { get; set; }

        public string StatusComment { get; set; }

        public virtual ItemCardDto ItemCard { get; set; }

        public virtual ItemUnitDto ItemUnit { get; set; }

        /// <summary>
        /// Back-reference to the owning order, whose PurchasesOrderDetails list holds lines of this
        /// type.
        /// </summary>
        public virtual PurchasesOrderDto PurchasesOrder { get; set; }
    }
}
