/*
 * Holds one journal line: header code, line number, chart account, currency, nullable debit and
 * credit with Eq counterparts, up to three cost center codes, descriptions and navigation objects.
 */
using FluentValidation;
using Models.Inventory.Resource.GenerlLedger;

namespace Models.Inventory.GenerlLedger
{
    public class JournalFooterDto 
    {
        public int? JournalFooterCode { get; set; }
        public int JournalHeaderCode { get; set; }
        public int LineNumber { get; set; }
        public int AccountsChartCode { get; set; }
        public int CurrencyCode { get; set; }
        /// <summary>
        /// JournalFooterValidator requires a nonzero Debit when Credit is null or 0, and requires
        /// Debit and Credit to differ.
        /// </summary>
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? EqDebit { get; set; }
        public double? EqCredit { get; set; }
        /// <summary>
        /// The validator rejects 0 in CostCenterChartCode1; codes 2 and 3 are nullable and not
        /// checked.
        /// </summary>
        public int CostCenterChartCode1 { get; set; }
        public int? CostCenterChartCode2 { get; set; }
        public int? CostCenterChartCode3 { get; set; }
        public string JournalDescription { get; set; }
        public string JournalArabicDescription { get; set; }
        public string ActualNumber { get; set; }
        public virtual JournalHeaderDto JournalHeader { get; set; }
        public virtual AccountsChartDto AccountsChart { get; set; }

        public virtual CostCenterChartDto CostCenterChart1 { get; set; }

        public virtual CostCenterChartDto CostCenterChart2 { get; set; }

        public virtual CostCenterChartDto CostCenterChart3 { get; set; }
    }
}
