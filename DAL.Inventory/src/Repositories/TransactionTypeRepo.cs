/*
 * Adds, edits, reads and removes transaction types in InventoryContext. The repository takes the
 * context in its constructor and disposes it along with itself. Each change is only staged in the
 * context, for the caller to save.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories
{
    public class TransactionTypeRepo : ITransactionTypeRepo<TransactionType>, IDisposable
    {




        #region Atrributes
        private InventoryContext _context;
        #endregion

        #region Constructors
        public TransactionTypeRepo(InventoryContext context)
        {
            _context = context;
        }
        #endregion

        #region Dispose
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
        #endregion
        #region ITransactionTypeRepo

        public void Add(TransactionType entity)
        {
            _context.TransactionTypes.Add(entity);
        }

        public void Edit(TransactionType entity)
        {
            // FirstOrDefault yields null for an unknown code, and then the audit copy below
            // throws. The stored creation date and creator are copied onto the incoming audit so
            // that SetValues, which copies scalar values, keeps them while updating everything
            // else.
            var transactionType = _context.TransactionTypes.Include(p => p.Audit)
                .FirstOrDefault(p => p.TransactionTypeCode == entity.TransactionTypeCode);

            entity.Audit.CreationDate = transactionType.Audit.CreationDate;
            entity.Audit.CreatedBy = transactionType.Audit.CreatedBy;


            _context.Entry(transactionType).CurrentValues.SetValues(entity);
            _context.Entry(transactionType.Audit).CurrentValues.SetValues(entity.Audit);
        }
        public IEnumerable<TransactionType> GetAll()
        {
            return _context.TransactionTypes.ToList();
        }

        public TransactionType GetById(int id)
        {
            // Returns null when no transaction type has this code. The Audit navigation is not
            // loaded here.
            return _context.TransactionTypes.FirstOrDefault(p => p.TransactionTypeCode == id);
        }
        public void Remove(TransactionType entity)
        {
            // Only stages the deletion; the row goes when the context is saved.
            _context.TransactionTypes.Remove(entity);
        }

        #endregion
    }
}
