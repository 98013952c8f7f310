/*
 * Names an item category in English and Arabic and lists the item cards in it. The constructor
 * gives each new category an empty audit.
 */
using System.Collections.Generic;
using SharedKernel.Global.Entities;

namespace DAL.Inventory.Entities
{
    public class ItemCategory
    {
        public int ItemCategoryCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<ItemCard> ItemCard { get; set; }

        public ItemCategory()
        {
            Audit = new CreateModify();
        }
    }
}
