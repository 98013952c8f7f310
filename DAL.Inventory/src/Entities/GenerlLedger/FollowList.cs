/*
 * A follow list with names, audit data and a PostToNextYear flag. Accounts join it through their
 * required FollowListCode.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System.Collections.Generic;
    public class FollowList
    {
        public int FollowListCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool PostToNextYear { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<AccountsChart> AccountsChartNavigation { get; set; }
  
    }
}
