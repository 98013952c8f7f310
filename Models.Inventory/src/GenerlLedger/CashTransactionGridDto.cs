/*
 * Has the CashTransactionDto fields without Audit and adds related objects: the branch, the
 * transaction type, the D and C chart accounts, and list objects for the from and to bank accounts
 * and safes.
 */
using System;

namespace Models.Inventory.GenerlLedger
{
    public class CashTransactionGridDto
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
        public int? FromBanksAccountCode { get; set; }
        public int? FromSafeCode { get; set; }
        public int? ToBanksAccountCode { get; set; }
        public int? ToSafeCode { get; set; }
        public int? TargetTypeCodeD { get; set; }
        public int? AccountsChartCodeD { get; set; }
        public int? TargetTypeCodeC { get; set; }
        public int? AccountsChartCodeC { get; set; }
        public string Notes { get; set; }
        public int? JournalHeaderCode { get; set; }
        public DateTime? PostingDate { get; set; }
        /// <summary>
        /// Each object below matches a code above, such as FinancialBranch for FinancialBranchCode;
        /// nothing in this type keeps a code and its object in step.
        /// </summary>
        public virtual FinancialBranchListDto FinancialBranch { get; set; }

        public virtual CashTransactionTypeDto CashTransactionType { get; set; }

        public virtual AccountsChartListDto AccountsChartD { get; set; }

        public virtual AccountsChartListDto AccountsChartC { get; set; }

        /// <summary>
        /// FromBanksAccount and ToBanksAccount both use BanksAccountListDto, and FromSafe and
        /// ToSafe both use SafeListDto, so each side has both a bank slot and a safe slot.
        /// </summary>
        public virtual BanksAccountListDto FromBanksAccount { get; set; }

        public virtual SafeListDto FromSafe { get; set; }

        public virtual BanksAccountListDto ToBanksAccount { get; set; }

        public virtual SafeListDto ToSafe { get; set; }
    }
}
