/*
 * Links an item card to a unit with a conversion factor, purchase and sell prices, and a flag
 * marking that unit as the default.
 */
namespace DAL.Inventory.Entities
{
    public class ItemCardUnit
    {
        public int ItemCardUnitCode { get; set; }
        public int ItemCardCode { get; set; }
        public int ItemUnitCode { get; set; }
        public bool IsDefault { get; set; }
        public double Factor { get; set; }
        public double PurchasePrice { get; set; }
        public double SellPrice { get; set; }
        public virtual ItemCard ItemCard { get; set; }
        public virtual ItemUnit ItemUnit { get; set; }
    }
}
