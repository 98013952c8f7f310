/*
 * Repeats the branch fields and audit object with no validation. Audit is null until assigned.
 */
namespace Models.Inventory
{
    public class FinancialBranchGridDto
    {
        public int? FinancialBranchCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string BranchSerial { get; set; }

        public CreateModifyDto Audit { get; set; }
    }
}
