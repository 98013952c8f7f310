/*
 * Holds a cost center status code with English and Arabic names and audit data.
 */
namespace Models.Inventory.GenerlLedger
{
    public class CostCenterStatusDto
    {
        public int CostCenterStatusCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public CreateModifyDto Audit { get; set; }

    }
}
