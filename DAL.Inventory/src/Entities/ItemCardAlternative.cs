/*
 * Pairs an item card with an alternative item card code; only the first has a navigation property.
 */
namespace DAL.Inventory.Entities
{
    public class ItemCardAlternative
    {
        public int ItemCardAlternativeCode { get; set; }
        public int ItemCardCode { get; set; }
        public int AlternativeItemCardCode { get; set; }
        public virtual ItemCard ItemCard { get; set; }
    }
}
