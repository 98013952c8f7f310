/*
 * Names an item nature in English and Arabic and lists its item cards; it has no audit data.
 */
using System.Collections.Generic;

namespace DAL.Inventory.Entities
{
    public class NatureItem
    {
        public int NatureItemCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        public virtual ICollection<ItemCard> ItemCard { get; set; }
    }
}
