/*
 * Holds one cost center chart entry with serial number, two names, a nullable ParentId, IsVisible
 * and IsMain flags, and audit data.
 */
namespace Models.Inventory.GenerlLedger
{
    public class CostCenterChartDto 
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
