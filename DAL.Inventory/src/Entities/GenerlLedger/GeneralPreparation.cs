/*
 * Pairs an application module, given by its code, with an optional journal type. It carries audit
 * data and a navigation to that type.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    public class GeneralPreparation
    {
        public int GeneralPreparationCode { get; set; }
        public int AppModuleCode { get; set; }
        public int? JournalTypeCode { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual JournalType JournalTypeNavigation { get; set; }
   
    }
}
