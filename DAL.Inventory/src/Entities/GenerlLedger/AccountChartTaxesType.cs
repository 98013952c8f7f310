/*
 * Join row linking one chart-of-accounts entry to one tax type, with a navigation to each side.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    public class AccountChartTaxesType
    {
        /// <summary>
        /// The key and account code are nullable ints, while the tax type code is a required int.
        /// </summary>
        public int? AccountChartTaxesTypeCode { get; set; }

        public int? AccountsChartCode { get; set; }
        public int TaxesTypeCode { get; set; }
     

        public virtual AccountsChart AccountCharttNavigation { get; set; }
        public virtual TaxesType TaxesTypeNavigation { get; set; }
    }
}
