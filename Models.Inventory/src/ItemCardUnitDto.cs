/*
 * An item card's unit with its conversion factor, purchase and sell prices, a default flag and the
 * referenced unit's details.
 */
namespace Models.Inventory
{
    public class ItemCardUnitDto
    {
        public int ItemCardUnitCode { get; set; }
        public int ItemCardCode { get; set; }
        public int ItemUnitCode { get; set; }
        public bool IsDefault { get; set; }
        public double Factor { get; set; }
        public double PurchasePrice { get; set; }
        public double SellPrice { get; set; }

        public ItemUnitDto ItemUnit { get; set; }
    }
}
