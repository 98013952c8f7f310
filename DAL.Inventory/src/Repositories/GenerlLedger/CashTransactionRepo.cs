/*
 * Stores cash transactions in an Entity Framework context that this repository disposes, and
 * numbers each added one with a serial one above the highest stored serial. Add, Edit and Remove
 * only stage changes, and saving happens outside these methods. Edit carries the stored serial and
 * creation audit over the incoming values, so an edit does not renumber a transaction or change
 * who created it.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities.GenerlLedger;
using DAL.Inventory.IRepositories.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using DALTATO.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class CashTransactionRepo : ICashTransactionRepo<CashTransaction>
    {
        private InventoryContext _context;
        public CashTransactionRepo(InventoryContext context)
        {
            _context = context;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposing the context here makes it unusable afterwards. Setting it to null makes
        /// repeated calls return early.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) { return; }
            if (_context == null) { return; }
            _context.Dispose();
            _context = null;
        }

        /// <summary>
        /// Reads the highest stored serial and adds one. For example, if the highest serial is 41,
        /// the result is 42. An empty table skips Max and gives 1.
        /// </summary>
        public int GetCashTransactionSerial()
        {
            var query = _context.CashTransactions;
            int cashTransactionSerial = 0;

            if (query.Any())
            {
                cashTransactionSerial = query.Max(p => p.CashTransactionSerial);
            }
            return cashTransactionSerial + 1;
        }

        public void Add(CashTransaction entity)
        {
            entity.CashTransactionSerial = GetCashTransactionSerial();
            _context.CashTransactions.Add(entity);

        }

        public void Edit(CashTransaction entity)
        {
            // Transactions are matched by CashTransactionCode. The audit is loaded explicitly
            // because its creation fields are read next.
            CashTransaction dbEntity = _context.CashTransactions.SingleOrDefault(c => c.CashTransactionCode == entity.CashTransactionCode);
            _context.Entry(dbEntity).Reference(p => p.Audit).Load();
            entity.CashTransactionSerial = dbEntity.CashTransactionSerial;
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<CashTransaction> GetAll()
        {
            return _context.CashTransactions.ToList();
        }
        public IEnumerable<CashTransactionType> GetCashTransactionTypes()
        {
            return _context.CashTransactionTypes.ToList();
        }
        
        /// <summary>
        /// Matches on CashTransactionCode without loading the audit, and returns null when no
        /// transaction matches.
        /// </summary>
        public CashTransaction GetById(int journalHeaderCode)
        {
            return _context.CashTransactions.FirstOrDefault(x => x.CashTransactionCode == journalHeaderCode);
        }

        public void Remove(CashTransaction entity)
        {
            _context.CashTransactions.Remove(entity);
        }
    }
}
