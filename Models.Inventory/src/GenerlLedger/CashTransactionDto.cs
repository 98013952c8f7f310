/*
 * Holds one cash transaction: its type, branch, serial, date, amount and currency, optional check
 * number and due date, source and destination codes, two target-type and chart-account pairs,
 * notes, a nullable journal header code and posting date, and audit data.
 */
using System;

namespace Models.Inventory.GenerlLedger
{
    public class CashTransactionDto
    {
        public int? CashTransactionCode { get; set; }
        public int CashTransactionTypeCode { get; set; }
        public int FinancialBranchCode { get; set; }
        public int CashTransactionSerial { get; set; }
        public DateTime CashTransactionDate { get; set; }
        public double Amount { get; set; }
        public int CurrencyCode { get; set; }
        public string CheckNO { get; set; }
        public DateTime? CheckDueDate { get; set; }
        /// <summary>
        /// Source and destination are each given as a bank account code or a safe code, and all
        /// four are nullable, so this type alone does not force a choice.
        /// </summary>
        public int? FromBanksAccountCode { get; set; }
        public int? FromSafeCode { get; set; }
        public int? ToBanksAccountCode { get; set; }
        public int? ToSafeCode { get; set; }
        /// <summary>
        /// The D pair and the C pair each join a nullable target type code with a nullable chart
        /// account code.
        /// </summary>
        public int? TargetTypeCodeD { get; set; }
        public int? AccountsChartCodeD { get; set; }
        public int? TargetTypeCodeC { get; set; }
        public int? AccountsChartCodeC { get; set; }
        public string Notes { get; set; }
        public int? JournalHeaderCode { get; set; }
        public DateTime? PostingDate { get; set; }
        public virtual CreateModifyDto Audit { get; set; }
    }
}
