/*
 * A bank with English and Arabic names, a SWIFT code, a visibility flag and audit data.
 * BankAccounts lists the accounts held at it.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System.Collections.Generic;
    public class Bank
    {
        public int BankCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string SwiftCode { get; set; }
        public bool IsVisible { get; set; }
        public virtual CreateModify Audit { get; set; }
      public virtual ICollection<BanksAccount> BankAccounts { get; set; }
   
    }
}
