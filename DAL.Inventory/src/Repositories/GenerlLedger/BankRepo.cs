/*
 * Persists banks and their account lists through an Entity Framework context that the caller
 * supplies and this repository disposes. Add, Edit and Remove only stage changes on the tracked
 * context, and none of these methods saves them. Edit reconciles an incoming bank against the
 * stored one, keeping the original creation audit and sorting accounts into additions, updates and
 * deletions. Currencies are read with a raw SQL query and mapped into Currency objects.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities.GenerlLedger;
using DAL.Inventory.IRepositories.GenerlLedger;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using SharedKernel.Global.Entities;
using DALTATO.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class BankRepo : IBankRepo<Bank>
    {
        private InventoryContext _context;

        public BankRepo(InventoryContext context)
        {
            _context = context;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the context that was passed in, so it cannot be used after this repository is
        /// disposed. Setting it to null makes a second call return early.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) { return; }
            if (_context == null) { return; }
            _context.Dispose();
            _context = null;
        }

        public void Add(Bank entity)
        {
            // Accounts are staged through their own set before the bank itself is added.
            _context.BanksAccounts.AddRange(entity.BankAccounts);
            _context.Banks.Add(entity);
        }

        public void Edit(Bank entity)
        {
            // Banks are matched by BankCode. The stored bank's accounts and audit are loaded so
            // they can be compared and overwritten below.
            Bank dbEntity = _context.Banks.SingleOrDefault(c => c.BankCode == entity.BankCode);
            _context.Entry(dbEntity).Collection(p => p.BankAccounts).Load();
            _context.Entry(dbEntity).Reference(p => p.Audit).Load();
            // Creation fields are copied from the stored audit so that SetValues keeps the
            // original creator and date.
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);

            // Example: incoming account codes 0 and 5 against stored codes 5 and 7 delete 7, add
            // the code-0 account as new, and copy incoming values onto stored 5.
            List<BanksAccount> toDelete = dbEntity.BankAccounts.Where(p => !entity.BankAccounts.Select(x => x.BanksAccountCode).Contains(p.BanksAccountCode)).ToList();
            List<BanksAccount> toAdd = entity.BankAccounts.Where(x => x.BanksAccountCode == 0).ToList();

            var toUpdated = entity.BankAccounts.Join(dbEntity.BankAccounts, e => e.BanksAccountCode, dbE => dbE.BanksAccountCode, (e, dbE) => e).ToList();

            toUpdated.ForEach(e =>
                _context.Entry(dbEntity.BankAccounts.SingleOrDefault(x => x.BanksAccountCode == e.BanksAccountCode)).CurrentValues.SetValues(e)

             );

            _context.BanksAccounts.AddRange(toAdd);
            _context.BanksAccounts.RemoveRange(toDelete);

        }

        public IEnumerable<Bank> GetAll()
        {
            return _context.Banks.ToList();
        }

        public IEnumerable<Currency> GetCurrenciesList()
        {
            // Convert.ToByte throws if a CurrencyCode exceeds 255. The Arabic_Name column fills
            // ArabicName.
            return _context.GetDynamicResult("SELECT * FROM Currencies")
                  .Select(p =>
                  new Currency
                  {
                      CurrencyCode = Convert.ToByte(p.CurrencyCode),
                      Name = p.Name,
                      ArabicName = p.Arabic_Name
                  });

        }
        public Bank GetById(int bankCode)
        {
            Bank bank = _context.Banks.FirstOrDefault(x => x.BankCode == bankCode);
            // Accounts and audit are loaded explicitly; if no bank matches, null is returned.
            if (bank == null)
                return null;
            _context.Entry(bank).Collection(p => p.BankAccounts).Load();
            _context.Entry(bank).Reference(p => p.Audit).Load();
            return bank;
        }

        public void Remove(Bank entity)
        {
            _context.BanksAccounts.RemoveRange(entity.BankAccounts);
            _context.Banks.Remove(entity);
        }
    }
}
