/*
 * Describes a cash transaction type with English and Arabic names, a predefined flag and a byte
 * effect code.
 */
namespace Models.Inventory.GenerlLedger
{
    public class CashTransactionTypeDto 
    {
        public int? CashTransactionTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool IsPredefined { get; set; }
        public byte EffectTypeCode { get; set; }
    }
}
