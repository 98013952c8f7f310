/*
 * Declares storage of user privileges on transaction types in the same shape as the store
 * privileges. It adds a read of TransactionType entities for one user code, and Remove takes only
 * a user code.
 */
namespace DAL.Inventory.IRepositories
{
    using DAL.Inventory.Entities;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface ITransactionTypeUserPrivilegeRepo<TTransactionTypeUserPrivilege> : IDisposable
    {
        IEnumerable<TTransactionTypeUserPrivilege> Get(int? userCode);
        IEnumerable<TransactionType> GetTransactionTypeByUser(int userCode);
        TTransactionTypeUserPrivilege Get(int transactionTypeCode, int userCode);
        void Add(List<TTransactionTypeUserPrivilege> entities);
        void Remove(int userCode);
    }
}
