/*
 * A kind of cash transaction with names, a predefined flag and an effect code stored as a byte.
 * CashTransactions lists the transactions of that kind.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using System.Collections.Generic;
    public class CashTransactionType
    {
        public int CashTransactionTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool IsPredefined { get; set; }
        public byte EffectTypeCode { get; set; }
        public virtual ICollection<CashTransaction> CashTransactions { get; set; }
    }
}
