/*
 * A journal type with a serial and names. JournalHeaders lists entries of this type, and
 * GeneralPreparationNavigation lists the module settings that point to it.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System.Collections.Generic;
    public class JournalType
    {
        public int JournalTypeCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<GeneralPreparation> GeneralPreparationNavigation { get; set; }
        public virtual ICollection<JournalHeader> JournalHeaders { get; set; }

    }
}
