/*
 * Defines a store transaction type with names, an indicator type, a shown-price setting, a
 * predefined flag and a color. It links to user privileges and to the transaction masters of that
 * type.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;
using DAL.Inventory.Entities.GenerlLedger;

namespace DAL.Inventory.Entities
{
    public class TransactionType
    {
        public int TransactionTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public byte IndicatorType { get; set; }
        public byte ShownPrice { get; set; }
        public bool IsPredefined { get; set; }
        public string Color { get; set; }

        public virtual ICollection<TransactionTypeUserPrivilege> TransactionTypeUserPrivileges { get; set; }
        public virtual CreateModify Audit { get; set; }
        /// <summary>
        /// The internal setter means only code in this assembly can replace the collection.
        /// </summary>
        public virtual ICollection<StoreTransactionMaster> StoreTransactionMasters { get; internal set; }

        public TransactionType()
        {
            Audit = new CreateModify();
        }
    }
}
