/*
 * A tax type with names, a rate held as a float, a required chart account and a visibility flag.
 * It links to further accounts through AccountChartTaxesType rows.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System.Collections.Generic;
    public class TaxesType
    {
 
        public int TaxesTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public float TaxValue { get; set; }
        public int AccountsChartCode { get; set; }
        public bool IsVisible { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<AccountChartTaxesType> AccountChartTaxesTypeNavigation { get; set; }

        /// <summary>
        /// The single account from AccountsChartCode, separate from the many accounts reached
        /// through the join rows.
        /// </summary>
        public virtual AccountsChart AccountsChartNavigation { get; set; }

    }
}
