/*
 * A branch reduced to its code, two names and serial, with no audit data.
 */
namespace Models.Inventory
{
    public class FinancialBranchListDto
    {
        public int? FinancialBranchCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string BranchSerial { get; set; }
    }
}
