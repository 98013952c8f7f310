/*
 * Declares the read contract for item units: all of them, or one by its int id.
 */
namespace DAL.Inventory.IRepositories
{
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IItemUnitRepo<TItemUnit> : IDisposable, IDomainRepository<TItemUnit>
    {
        IEnumerable<TItemUnit> GetAll();
        TItemUnit GetById(int id);
    }
}
