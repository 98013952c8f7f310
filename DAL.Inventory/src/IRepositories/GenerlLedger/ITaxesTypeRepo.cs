/*
 * Declares the read contract for taxes types: all of them, or one by its int taxes type code.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface ITaxesTypeRepo<TaxesType> : IDisposable, IDomainRepository<TaxesType>
    {
        IEnumerable<TaxesType> GetAll();
        TaxesType GetById(int taxesTypeCode);
    }
}
