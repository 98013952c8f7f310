/*
 * Declares the read contract for item categories: all of them, or one by its int id.
 */
namespace DAL.Inventory.IRepositories
{
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IItemCategoryRepo<TItemCategory> : IDisposable, IDomainRepository<TItemCategory>
    {
        IEnumerable<TItemCategory> GetAll();
        TItemCategory GetById(int id);
    }
}
