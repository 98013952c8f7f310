/*
 * Carries one chart-of-accounts entry: serial number, two names, an optional parent entry,
 * follow-list and cost-center codes, visibility, main and tax flags, and audit data.
 */
namespace Models.Inventory.GenerlLedger
{
    public class AccountsChartDto
    {
        public int? AccountsChartCode { get; set; }

        public string SerialNo { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        /// <summary>
        /// Nullable, so an entry can be saved with no parent code.
        /// </summary>
        public int? ParentId { get; set; }

        public int FollowListCode { get; set; }

        public int CostCenterStatusCode { get; set; }

        public int? CostCenterChartCode { get; set; }

        public bool IsVisible { get; set; }

        public bool IsMain { get; set; }

        public bool IsRelatedToTaxes { get; set; }

        public CreateModifyDto Audit { get; set; }
    }
}
