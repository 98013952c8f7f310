/*
 * Holds one footer line of a cash transaction, tied to it by CashTransactionCode, with its own
 * amount, target type, chart account and notes, plus navigation objects for the transaction and
 * account.
 */
namespace Models.Inventory.GenerlLedger
{
    public class CashTransactionFooterDto
    {
        public int? CashTransactionFooterCode { get; set; }
        public int CashTransactionCode { get; set; }
        public double Amount { get; set; }
        public int TargetTypeCode { get; set; }
        public int AccountsChartCode { get; set; }
        public string Notes { get; set; }
        public virtual CashTransactionDto CashTransaction { get; set; }

        public virtual AccountsChartDto AccountsChart { get; set; }
    }
}
