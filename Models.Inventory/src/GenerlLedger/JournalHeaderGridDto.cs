/*
 * Has the JournalHeaderDto fields without audit data or footer lines, and keeps the branch and
 * journal type list objects.
 */
using System;

namespace Models.Inventory.GenerlLedger
{
    public class JournalHeaderGridDto
    {
        public int? JournalHeaderCode { get; set; }
        public int FinancialBranchCode { get; set; }
        public int JournalHeaderSerial { get; set; }
        public int JournalTypeFinancialBranchSerial { get; set; }
        public int JournalTypeCode { get; set; }
        public int Year { get; set; }
        public DateTime JournalDate { get; set; }
        public string JournalDescription { get; set; }
        public string JournalArabicDescription { get; set; }
        public string ActualNumber { get; set; }
        /// <summary>
        /// These totals are plain doubles, and nothing in this type checks that debit and credit
        /// balance.
        /// </summary>
        public double EqTotalDebit { get; set; }
        public double EqTotalCredit { get; set; }
        public DateTime? CanceledDate { get; set; }
        public DateTime? UnCanceledDate { get; set; }
        public virtual FinancialBranchListDto FinancialBranch { get; set; }
        public virtual JournalTypeListDto JournalType { get; set; }
    }
}
