/*
 * Flat bank row with only code, names, SWIFT code and visibility, without audit data or accounts.
 */
namespace Models.Inventory.GenerlLedger
{
    public class BankGridDto
    {
        public int? BankCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }

        public string SwiftCode { get; set; }

        public bool IsVisible { get; set; }
    }
}
