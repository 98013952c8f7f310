/*
 * Repeats the AccountsChartDto fields and adds nested objects for the parent account, follow list,
 * cost-center status and cost-center chart, so the related records travel with their codes.
 */
namespace Models.Inventory.GenerlLedger
{
    public class AccountsChartGridDto
    {
        public int? AccountsChartCode { get; set; }

        public string SerialNo { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public int? ParentId { get; set; }

        public int FollowListCode { get; set; }

        public int CostCenterStatusCode { get; set; }

        public int? CostCenterChartCode { get; set; }

        public bool IsVisible { get; set; }

        public bool IsMain { get; set; }

        public bool IsRelatedToTaxes { get; set; }

        public CreateModifyDto Audit { get; set; }

        /// <summary>
        /// Uses the lighter list shape, which holds only the code, the serial number and the two
        /// names.
        /// </summary>
        public virtual AccountsChartListDto ParentNavigation { get; set; }

        public virtual FollowListDto FollowListNavigation { get; set; }

        public virtual CostCenterStatusDto CostCenterStatusNavigation { get; set; }

        public virtual CostCenterChartListDto CostCenterChartNavigation { get; set; }
    }
}
