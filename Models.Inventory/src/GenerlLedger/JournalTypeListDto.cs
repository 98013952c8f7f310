/*
 * Holds a journal type's code, serial number and two names, without audit data.
 */
namespace Models.Inventory.GenerlLedger
{
    public class JournalTypeListDto 
    {
        public int? JournalTypeCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
}
