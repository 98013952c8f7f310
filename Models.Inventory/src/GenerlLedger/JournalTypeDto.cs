/*
 * Holds a journal type with serial number, English and Arabic names, and audit data.
 */
namespace Models.Inventory.GenerlLedger
{
    public class JournalTypeDto 
    {
        public int? JournalTypeCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public CreateModifyDto Audit { get; set; }

    }
}
