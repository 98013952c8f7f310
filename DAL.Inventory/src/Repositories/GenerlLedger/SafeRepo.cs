/*
 * Manages safes through the context's Saves set, staging adds, edits and removals for a later
 * save. Edit loads the stored safe with its audit, keeps the original creation date and creator,
 * and copies every other value from the incoming entity onto the tracked rows. Dispose releases
 * the context passed to the constructor.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities.GenerlLedger;
using DAL.Inventory.IRepositories.GenerlLedger;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class SafeRepo : ISafeRepo<Safe>
    {
        #region Constructor

        private InventoryContext _context;

        public SafeRepo(InventoryContext context)
        {
            _context = context;
        }

        #endregion Constructor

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
            // Clearing the field makes a repeated Dispose call do nothing.
            _context = null;
        }

        #endregion Dispose

        #region Methods

        public void Add(Safe entity)
        {
            _context.Saves.Add(entity);
        }

        public void Edit(Safe entity)
        {
            var dbEntity = _context.Saves.SingleOrDefault(c => c.SafeCode == entity.SafeCode);
            _context.Entry(dbEntity).Reference(p => p.Audit).Load();
            // The stored creation fields are copied onto the incoming audit first, so SetValues
            // writes them back rather than the caller's values.
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<Safe> GetAll()
        {
            return _context.Saves.ToList();
        }

        /// <summary>
        /// Returns null when no safe has the code. Unlike Edit, it does not load the Audit
        /// reference.
        /// </summary>
        public Safe GetById(int safeCode)
        {
            return _context.Saves.FirstOrDefault(x => x.SafeCode == safeCode);
        }

        public void Remove(Safe entity)
        {
            _context.Saves.Remove(entity);
        }

        #endregion Methods
    }
}
