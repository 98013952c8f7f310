/*
 * Holds only a cost center chart entry's code, serial number and two names.
 */
namespace Models.Inventory.GenerlLedger
{
    public class CostCenterChartListDto 
    {
        public int? CostCenterChartCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
       

    }
}
