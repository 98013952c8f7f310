/*
 * An account at a bank, tied to a currency and to up to three chart-of-accounts entries. It serves
 * as the source or destination of cash transactions.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using System.Collections.Generic;
    public class BanksAccount
    {
        public int BanksAccountCode { get; set; }
        public string AccountNumber { get; set; }
        public int BankCode { get; set; }
        public int CurrencyCode { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>
        /// The main chart account is a required int. The payable and receivable ones are nullable,
        /// and each has its own navigation.
        /// </summary>
        public int AccountsChartCode { get; set; }
        public int? AccountsChartCodePayable { get; set; }
        public int? AccountsChartCodeReceivable { get; set; }

        public virtual Bank Bank { get; set; }
        public virtual AccountsChart AccountsChartCodeNavigation { get; set; }
        public virtual AccountsChart AccountsChartCodePayableNavigation { get; set; }
        public virtual AccountsChart AccountsChartCodeReceivableNavigation { get; set; }
        /// <summary>
        /// Split by direction, matching FromBanksAccountCode and ToBanksAccountCode on
        /// CashTransaction.
        /// </summary>
        public virtual ICollection<CashTransaction> FromCashTransactions { get; set; }
        public virtual ICollection<CashTransaction> ToCashTransactions { get; set; }
     
    }
}
