/*
 * Links an optional chart-of-accounts entry code to a required taxes type code.
 */
namespace Models.Inventory.GenerlLedger
{
    public class AccountChartTaxesTypeDto
    {
        public int? AccountChartTaxesTypeCode { get; set; }
        public int? AccountsChartCode { get; set; }

        public int TaxesTypeCode { get; set; }
    }
}
