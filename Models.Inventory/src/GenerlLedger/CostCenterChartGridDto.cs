/*
 * Repeats every member of CostCenterChartDto, audit data included, in a separate type, so either
 * can change without touching the other.
 */
namespace Models.Inventory.GenerlLedger
{
    public class CostCenterChartGridDto 
    {
        public int? CostCenterChartCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? ParentId { get; set; }
        public bool IsVisible { get; set; }
        public bool IsMain { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
}
