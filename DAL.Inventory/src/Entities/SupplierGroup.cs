/*
 * Names a supplier group in English and Arabic with an optional account code and lists its
 * suppliers; the constructor gives it an empty audit.
 */
using System.Collections.Generic;
using SharedKernel.Global.Entities;

namespace DAL.Inventory.Entities
{
    public class SupplierGroup
    {
        public int SupplierGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? AccountCode { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<Supplier> Supplier { get; set; }

        public SupplierGroup()
        {
            Audit = new CreateModify();
        }
    }
}
