/*
 * Holds only the code, serial number and two names of an account entry.
 */
namespace Models.Inventory.GenerlLedger
{
    public class AccountsChartListDto
    {
        public int? AccountsChartCode { get; set; }

        public string SerialNo { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }
    }
}
