/*
 * A named cost-center status with audit data. AccountsChartNavigation lists the accounts whose
 * CostCenterStatusCode points here.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System.Collections.Generic;
    public class CostCenterStatus
    {
        public int CostCenterStatusCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<AccountsChart> AccountsChartNavigation { get; set; }

    }
}
