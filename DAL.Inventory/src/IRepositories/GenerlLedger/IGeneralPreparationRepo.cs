/*
 * Declares reads for general preparation records and a batch save that takes the whole list at
 * once, with a nullable user code and modification date.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IGeneralPreparationRepo<GeneralPreparation> : IDisposable, IDomainRepository<GeneralPreparation>
    {
        IEnumerable<GeneralPreparation> GetAll();
        void SaveGeneralPreparation(List<GeneralPreparation> entities, int? modifiedBy, DateTime? modificationDate);
    }
}
