/*
 * Stores one barcode string for an item card and unit pair, under its own id.
 */
namespace DAL.Inventory.Entities
{
    public class ItemCardUnitBarCode
    {
        public int ItemCardUnitBarCodeId { get; set; }
        public int ItemCardCode { get; set; }
        public int ItemUnitCode { get; set; }
        public string BarCode { get; set; }
        public virtual ItemCard ItemCard { get; set; }
        public virtual ItemUnit ItemUnit { get; set; }
    }
}
