/*
 * One component line of a bill of materials: an item card and a unit with a quantity, tied to its
 * parent by BillMaterialCode.
 */
namespace Models.Inventory
{
    public class BillMaterialItemContentDto
    {
        public int? BillMaterialItemContentCode { get; set; }
        public int BillMaterialCode { get; set; }
        public int ItemCardCode { get; set; }
        public int ItemUnitCode { get; set; }
        public double Quantity { get; set; }
    }
}
