/*
 * Declares the read contract for item groups: all of them, or one by its int id.
 */
namespace DAL.Inventory.IRepositories
{
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IItemGroupRepo<TItemGroup> : IDisposable, IDomainRepository<TItemGroup>
    {
        IEnumerable<TItemGroup> GetAll();
        TItemGroup GetById(int id);
    }
}
