/*
 * Holds only a tax type's code and two names.
 */
namespace Models.Inventory.GenerlLedger
{
    public class TaxesTypeListDto 
    {
        public int? TaxesTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

    }
}
