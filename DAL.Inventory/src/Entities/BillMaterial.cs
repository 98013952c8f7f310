/*
 * Describes a bill-of-materials record for one item card, unit and quantity on a date, linked to a
 * recipe and to its content lines in BillMaterialItemContent, with an active flag and audit data.
 */
using SharedKernel.Global.Entities;
using System;
using System.Collections.Generic;

namespace DAL.Inventory.Entities
{
    public class BillMaterial
    {
        public int BillMaterialCode { get; set; }
        public int SerialNo { get; set; }
        public DateTime Date { get; set; }
        public int ItemCardCode { get; set; }
        public double Quantity { get; set; }
        public int ItemUnitCode { get; set; }
        public int RecipeCode { get; set; }
        public bool IsActive { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<BillMaterialItemContent> BillMaterialItemContent { get; set; }
        public virtual Recipe Recipe { get; set; }
        public virtual ItemCard ItemCard { get; set; }
        public virtual ItemUnit ItemUnit { get; set; }

        public BillMaterial()
        {
            // Audit is created up front, so a new record carries a CreateModify object instead of
            // null before it is filled in.
            Audit = new CreateModify();
        }
    }
}
