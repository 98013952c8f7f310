/*
 * Declares the read contract for supplier groups: all of them, or one by its int id.
 */
namespace DAL.Inventory.IRepositories
{
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface ISupplierGroupRepo<TSupplierGroupRepo> : IDisposable, IDomainRepository<TSupplierGroupRepo>
    {
        IEnumerable<TSupplierGroupRepo> GetAll();
        TSupplierGroupRepo GetById(int id);
    }
}
