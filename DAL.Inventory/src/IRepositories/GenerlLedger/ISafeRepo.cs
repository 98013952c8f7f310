/*
 * Declares the read contract for safes: the full list, or one safe by its int code.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface ISafeRepo<Safe> : IDisposable, IDomainRepository<Safe>
    {
        IEnumerable<Safe> GetAll();
        Safe GetById(int safeCode);
    }
}
