/*
 * Models a supplier with a serial, English and Arabic names, tax identifiers, a required supplier
 * group, an optional account and an active flag. It links to its contacts, store transactions,
 * quotations and purchase orders.
 */
using System.Collections.Generic;
using SharedKernel.Global.Entities;
using DAL.Inventory.Entities.Purchases;

namespace DAL.Inventory.Entities
{
    public class Supplier
    {
        public int SupplierCode { get; set; }
        public string SupplierSerial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string TaxIdNo { get; set; }
        public string TaxFileNo { get; set; }
        public int SupplierGroupCode { get; set; }
        /// <summary>
        /// AccountNoCode is nullable, so a supplier may have no account, while SupplierGroupCode
        /// always holds a value.
        /// </summary>
        public int? AccountNoCode { get; set; }
        public bool IsActive { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<SupplierContactData> SupplierContactData { get; set; }
        public virtual SupplierGroup SupplierGroup { get; set; }
        public virtual ICollection<StoreTransactionMaster> StoreTransactionMasters { get; set; }
        public virtual ICollection<PurchasesQuotation> PurchasesQuotations { get; set; }
        public virtual ICollection<PurchasesOrder> PurchasesOrders { get; set; }

        public Supplier()
        {
            // Audit is created here so a new supplier does not carry a null CreateModify.
            Audit = new CreateModify();
        }
    }
}
