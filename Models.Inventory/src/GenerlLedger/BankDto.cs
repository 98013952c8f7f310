/*
 * Carries one bank with its two names, SWIFT code, visibility, audit data and its bank accounts;
 * BankValidator checks the two names.
 */
using System.Collections.Generic;

namespace Models.Inventory.GenerlLedger
{
    public class BankDto
    {
        public int? BankCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public string SwiftCode { get; set; }

        public bool IsVisible { get; set; }

        public CreateModifyDto Audit { get; set; }

        public virtual ICollection<BanksAccountDto> BankAccounts { get; set; }
    }
}
