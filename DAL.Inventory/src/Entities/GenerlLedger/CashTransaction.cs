/*
 * A cash movement numbered within a financial branch, with a type, a date, an amount in one
 * currency and optional check details. It links safes, bank accounts and chart accounts and can
 * carry footer lines. JournalHeaderCode and PostingDate are nullable, so a transaction can exist
 * without a journal entry.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System;
    using System.Collections.Generic;
    public class CashTransaction
    {
        public int CashTransactionCode { get; set; }
        public int CashTransactionTypeCode { get; set; }
        public int FinancialBranchCode { get; set; }
        public int CashTransactionSerial { get; set; }
        public DateTime CashTransactionDate { get; set; }
        public double Amount { get; set; }
        public int CurrencyCode { get; set; }
        public string CheckNO { get; set; }
        public DateTime? CheckDueDate { get; set; }

        /// <summary>
        /// Source and destination each have a bank-account key and a safe key. All four are
        /// nullable, and each has its own navigation property.
        /// </summary>
        public int? FromBanksAccountCode { get; set; }
        public int? FromSafeCode { get; set; }
        public int? ToBanksAccountCode { get; set; }
        public int? ToSafeCode { get; set; }
        /// <summary>
        /// The D and C pairs give a target type and a chart account for each side. They map to
        /// AccountsChartD and AccountsChartC, which AccountsChart mirrors as CashTransactionsD and
        /// CashTransactionsC.
        /// </summary>
        public int? TargetTypeCodeD { get; set; }
        public int? AccountsChartCodeD { get; set; }
        public int? TargetTypeCodeC { get; set; }
        public int? AccountsChartCodeC { get; set; }
        public string Notes { get; set; }
        public int? JournalHeaderCode { get; set; }
        public DateTime? PostingDate { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual FinancialBranch FinancialBranch { get; set; }
        public virtual CashTransactionType CashTransactionType { get; set; }
        public virtual AccountsChart AccountsChartD { get; set; }
        public virtual AccountsChart AccountsChartC { get; set; }
        public virtual JournalHeader JournalHeader { get; set; }
        public virtual BanksAccount FromBanksAccount { get; set; }
        public virtual Safe FromSafe { get; set; }
        public virtual BanksAccount ToBanksAccount { get; set; }
        public virtual Safe ToSafe { get; set; }
        public virtual ICollection<CashTransactionFooter> CashTransactionFooters { get; set; }
    }
}
