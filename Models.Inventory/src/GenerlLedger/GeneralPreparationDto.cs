/*
 * Holds a general preparation record with nullable module and journal type codes, audit data, and
 * a list of more GeneralPreparationDto objects of the same type.
 */
using System.Collections.Generic;

namespace Models.Inventory.GenerlLedger
{
    public class GeneralPreparationDto 
    {
        public int? GeneralPreparationCode { get; set; }
        public int? AppModuleCode { get; set; }
        public int? JournalTypeCode { get; set; }
        public List<GeneralPreparationDto> GeneralPreparationList { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
}
