/*
 * One line of a journal entry, numbered within its header. It posts a debit or credit to a chart
 * account in a currency, with equivalent amounts and up to three cost centers.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    public class JournalFooter
    {
        public int JournalFooterCode { get; set; }
        public int JournalHeaderCode { get; set; }
        public int LineNumber { get; set; }
        public int AccountsChartCode { get; set; }
        public int CurrencyCode { get; set; }
        /// <summary>
        /// All four amounts are nullable doubles. JournalHeader stores totals only for the Eq pair.
        /// </summary>
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? EqDebit { get; set; }
        public double? EqCredit { get; set; }
        /// <summary>
        /// The first cost center is a required int. The second and third are nullable, and each has
        /// its own navigation.
        /// </summary>
        public int CostCenterChartCode1 { get; set; }
        public int? CostCenterChartCode2 { get; set; }
        public int? CostCenterChartCode3 { get; set; }
        public string JournalDescription { get; set; }
        public string JournalArabicDescription { get; set; }
        public string ActualNumber { get; set; }
 
        public virtual JournalHeader JournalHeader { get; set; }
        public virtual AccountsChart AccountsChart { get; set; }
        public virtual CostCenterChart CostCenterChart1 { get; set; }
        public virtual CostCenterChart CostCenterChart2 { get; set; }
        public virtual CostCenterChart CostCenterChart3 { get; set; }
     
    }
}
