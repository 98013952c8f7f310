/*
 * Keeps the links that let security users use transaction types, stored in the
 * TransactionTypeUserPrivileges set of InventoryContext. The context comes from the constructor
 * and is disposed by Dispose. GetTransactionTypeByUser resolves a user's links to the
 * TransactionType rows they point at. Add and Remove only stage changes for the caller to save.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.EntityFrameworkCore;
using DALTATO.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories
{
    public class TransactionTypeUserPrivilegeRepo : ITransactionTypeUserPrivilegeRepo<TransactionTypeUserPrivilege>, IDisposable
    {
        #region Atrributes
        private InventoryContext _context;
        #endregion

        #region Constructors
        public TransactionTypeUserPrivilegeRepo(InventoryContext context)
        {
            _context = context;
        }
        #endregion
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            if (_context == null)
            {
                return;
            }
            _context.Dispose();
            _context = null;
        }
        #region ITransactionTypeUserPrivilegeRepo
        public void Add(List<TransactionTypeUserPrivilege> entities)
        {
            _context.TransactionTypeUserPrivileges.AddRange(entities);
        }
        #endregion

        public IEnumerable<TransactionType> GetTransactionTypeByUser(int userCode)
        {

            // The codes are read into memory first, and the second query matches them with
            // Contains. A user with no links gets an empty list and so no transaction types.
            // Duplicate codes do not repeat a type.
            var transactionTypeCodes = _context.TransactionTypeUserPrivileges.Where(x => x.SecurityUserCode == userCode).Select(p => p.TransactionTypeCode).ToList();
            return _context.TransactionTypes.Where(p => transactionTypeCodes.Contains(p.TransactionTypeCode)).ToList();
        }

        public IEnumerable<TransactionTypeUserPrivilege> Get(int? userCode)
        {
            // WhereIf is given userCode.HasValue as the condition for the user filter.
            return _context.TransactionTypeUserPrivileges.WhereIf(userCode.HasValue, x => x.SecurityUserCode == userCode).ToList();
        }

        public TransactionTypeUserPrivilege Get(int transactionTypeCode, int userCode)
        {
            // Returns the link for this transaction type and user, or null if there is none.
            return _context.TransactionTypeUserPrivileges.FirstOrDefault(p => p.TransactionTypeCode == transactionTypeCode && p.SecurityUserCode == userCode);
        }

        public void Remove(int userCode)
        {
            // RemoveRange enumerates this query and stages deletion of every link the user has. A
            // user with none changes nothing.
            IQueryable<TransactionTypeUserPrivilege> items = _context.TransactionTypeUserPrivileges.Where(x => x.SecurityUserCode == userCode);
            _context.TransactionTypeUserPrivileges.RemoveRange(items);
        }
    }
}
