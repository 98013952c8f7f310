/*
 * Ties a barcode string to an item card and one of its units by their codes.
 */
namespace Models.Inventory
{
    public class ItemCardUnitBarCodeDto
    {
        public int ItemCardUnitBarCodeId { get; set; }
        public int ItemCardCode { get; set; }
        public int ItemUnitCode { get; set; }
        public string BarCode { get; set; }
    }
}
