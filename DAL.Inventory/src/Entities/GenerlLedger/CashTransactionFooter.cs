/*
 * One breakdown line of a cash transaction, with an amount, a target type, a chart account and
 * notes. Both foreign keys are required ints.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    public class CashTransactionFooter

    {
        public int CashTransactionFooterCode { get; set; }
        public int CashTransactionCode { get; set; }
        public double Amount { get; set; }
        public int TargetTypeCode { get; set; }
        public int AccountsChartCode { get; set; }
        public string Notes { get; set; }
        public virtual CashTransaction CashTransaction { get; set; }
        public virtual AccountsChart AccountsChart { get; set; }
    }
}
