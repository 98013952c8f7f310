/*
 * Header of a journal entry: branch, two serial numbers, type, year, date, English and Arabic
 * descriptions, and equivalent debit and credit totals. Its lines hang off it as JournalFooters.
 * Cash transactions point to it through their nullable JournalHeaderCode.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System;
    using System.Collections.Generic;
    public class JournalHeader
    {
        public int JournalHeaderCode { get; set; }
        public int FinancialBranchCode { get; set; }
        public int JournalHeaderSerial { get; set; }
        public int JournalTypeFinancialBranchSerial { get; set; }
        public int JournalTypeCode { get; set; }
        public int Year { get; set; }
        public DateTime JournalDate { get; set; }
        public string JournalDescription { get; set; }
        public string JournalArabicDescription { get; set; }
        public string ActualNumber { get; set; }
        public double EqTotalDebit { get; set; }
        public double EqTotalCredit { get; set; }
        /// <summary>
        /// CanceledDate and UnCanceledDate are both nullable, so an entry may have neither, one or
        /// both set.
        /// </summary>
        public DateTime? CanceledDate { get; set; }
        public DateTime? UnCanceledDate { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual FinancialBranch FinancialBranch { get; set; }
        public virtual JournalType JournalType { get; set; }
        public virtual ICollection<JournalFooter> JournalFooters { get; set; }
        public virtual ICollection<CashTransaction> CashTransactions { get; set; }
     
    }
}
