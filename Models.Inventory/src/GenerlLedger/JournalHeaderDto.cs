/*
 * Holds a journal entry header: branch, serials, type, year, date, descriptions, Eq totals, cancel
 * and uncancel dates, audit data, navigation objects and its footer lines.
 */
using System.Collections.Generic;
using System;

namespace Models.Inventory.GenerlLedger
{
    public class JournalHeaderDto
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
        /// JournalHeaderValidator requires EqTotalCredit to equal EqTotalDebit.
        /// </summary>
        public double EqTotalDebit { get; set; }
        public double EqTotalCredit { get; set; }
        public DateTime? CanceledDate { get; set; }
        public DateTime? UnCanceledDate { get; set; }
        public virtual CreateModifyDto Audit { get; set; }
        public virtual FinancialBranchListDto FinancialBranch { get; set; }
        public virtual JournalTypeListDto JournalType { get; set; }
        /// <summary>
        /// JournalHeaderValidator sums EqCredit and EqDebit over this list, so it must be non-null
        /// when validated.
        /// </summary>
        public virtual List<JournalFooterDto> JournalFooters { get; set; }
    }
}
