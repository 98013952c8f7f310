/*
 * Declares the read contract for transaction types: all of them, or one by its int id.
 */
namespace DAL.Inventory.IRepositories
{
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface ITransactionTypeRepo<TTransactionType> : IDisposable, IDomainRepository<TTransactionType>
    {
        IEnumerable<TTransactionType> GetAll();
        TTransactionType GetById(int id);
    }
}
