/*
 * Has the same members as BanksAccountDto in a separate type; CashTransactionGridDto uses it for
 * the from and to bank accounts of a cash transaction.
 */
namespace Models.Inventory.GenerlLedger
{
    public class BanksAccountListDto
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
