/*
 * Names an item type in English and Arabic, with an optional ParentId that is null when the type
 * has no parent. New types start with an empty audit.
 */
using System.Collections.Generic;
using SharedKernel.Global.Entities;

namespace DAL.Inventory.Entities
{
    public class ItemType
    {
        public int ItemTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? ParentId { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<ItemCard> ItemCard { get; set; }

        public ItemType()
        {
            Audit = new CreateModify();
        }
    }
}
