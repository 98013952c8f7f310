/*
 * Pairs a bank code with an optional bank account code and the bank's two names.
 */
namespace Models.Inventory.GenerlLedger
{
    public class BankListDto
    {
        public int? BankCode { get; set; }

        public int? BanksAccountCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }
    }
}
