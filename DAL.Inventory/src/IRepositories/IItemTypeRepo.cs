/*
 * Declares the read contract for item types: all of them, or one by its int id.
 */
namespace DAL.Inventory.IRepositories
{
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IItemTypeRepo<TItemType> : IDisposable, IDomainRepository<TItemType>
    {
        IEnumerable<TItemType> GetAll();
        TItemType GetById(int id);
    }
}
