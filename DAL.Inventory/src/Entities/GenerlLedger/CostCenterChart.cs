/*
 * A cost center kept as a tree. It is linked to its parent through ParentId and to its children
 * through CostCenterChartNavigation, and accounts and journal lines refer to it.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System.Collections.Generic;
    public class CostCenterChart
    {
      
        public int CostCenterChartCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? ParentId { get; set; }
        public bool IsVisible { get; set; }
        public bool IsMain { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual CostCenterChart ParentNavigation { get; set; }
        public virtual ICollection<AccountsChart> AccountsChartNavigation { get; set; }
        public virtual ICollection<CostCenterChart> CostCenterChartNavigation { get; set; }
        /// <summary>
        /// A journal line can name up to three cost centers, so each slot has its own collection.
        /// JournalFooters1 matches CostCenterChartCode1, and likewise for 2 and 3.
        /// </summary>
        public virtual ICollection<JournalFooter> JournalFooters1 { get; set; }
        public virtual ICollection<JournalFooter> JournalFooters2 { get; set; }
        public virtual ICollection<JournalFooter> JournalFooters3 { get; set; }
    
    }
}
