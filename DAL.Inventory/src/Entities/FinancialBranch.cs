/*
 * Models a financial branch with English and Arabic names and a branch serial, and links to the
 * stores, journal headers and cash transactions that reference it.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;
using DAL.Inventory.Entities.GenerlLedger;

namespace DAL.Inventory.Entities
{
    public class FinancialBranch
    {
        public int FinancialBranchCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string BranchSerial { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<Store> Stores { get; set; }
        public virtual ICollection<JournalHeader> JournalHeaders { get; set; }
        public virtual ICollection<CashTransaction> CashTransactions { get; set; }

        public FinancialBranch()
        {
            // Audit starts as an empty CreateModify, so it is not null on a new branch.
            Audit = new CreateModify();
        }
    }
}
