/*
 * One order line: item, unit, and decimal quantity, unit price and total, with a per-line status
 * shaped like the order's own.
 */
namespace DAL.Inventory.Entities.Purchases

{
    using SharedKernel.Global.Entities;
    using System;
    public class PurchasesOrderDetail
    {
     
        public int PurchasesOrderDetailCode { get; set; }
        public int PurchasesOrderCode { get; set; }
        public int ItemCardCode { get; set; }
        public int ItemUnitCode { get; set; }
        /// <summary>
        /// TotalPrice is stored, and nothing here computes it from Quantity and UnitPrice. For
        /// example, 3 units at 2.50 should be stored with a total of 7.50.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public byte Status { get; set; }
        public DateTime? StatusDate { get; set; }
        public int? StatusBy { get; set; }
        public string StatusComment { get; set; }
        public virtual ItemCard ItemCard { get; set; }
        public virtual ItemUnit ItemUnit { get; set; }
        public virtual PurchasesOrder PurchasesOrder { get; set; }


    }
}
