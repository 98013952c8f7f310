/*
 * Holds only a safe's code and its two names.
 */
namespace Models.Inventory.GenerlLedger
{
    public class SafeListDto  
    {
        public int? SafeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
  
    }
}
