/*
 * One content line of a bill of materials, with an item card, a unit and a quantity, tied to its
 * parent through BillMaterialCode.
 */
namespace DAL.Inventory.Entities
{
    public class BillMaterialItemContent
    {
        public int BillMaterialItemContentCode { get; set; }
        public int BillMaterialCode { get; set; }
        public int ItemCardCode { get; set; }
        public int ItemUnitCode { get; set; }
        public double Quantity { get; set; }

        public virtual ItemCard ItemCard { get; set; }
        public virtual ItemUnit ItemUnit { get; set; }
        public virtual BillMaterial BillMaterial { get; set; }
    }
}
