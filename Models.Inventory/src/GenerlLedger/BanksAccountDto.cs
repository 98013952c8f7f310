/*
 * Holds one bank account's data: account number, bank and currency codes, a visibility flag and
 * three chart-account codes, two of them nullable.
 */
namespace Models.Inventory.GenerlLedger
{
    public class BanksAccountDto 
    {
        public int? BanksAccountCode { get; set; }
        public string AccountNumber { get; set; }
        public int BankCode { get; set; }
        public int CurrencyCode { get; set; }
        public bool IsVisible { get; set; }
        public int AccountsChartCode { get; set; }
        public int? AccountsChartCodePayable { get; set; }
        public int? AccountsChartCodeReceivable { get; set; }
    }
}
