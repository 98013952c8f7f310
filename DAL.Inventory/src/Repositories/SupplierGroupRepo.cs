/*
 * Adds, edits, reads and removes supplier groups in InventoryContext. The repository receives the
 * context in its constructor and disposes it along with itself. Edit keeps the stored creation
 * details and takes every other value from the incoming entity.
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
    public class SupplierGroupRepo : ISupplierGroupRepo<SupplierGroup>, IDisposable
    {




        #region Atrributes
        private InventoryContext _context;
        #endregion

        #region Constructors
        public SupplierGroupRepo(InventoryContext context)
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

        #region ISupplierGroupRepo

        public void Add(SupplierGroup entity)
        {
            _context.SupplierGroup.Add(entity);
        }

        public void Edit(SupplierGroup entity)
        {
            // Single throws when no group, or more than one, has this code. The stored creation
            // date and creator are copied onto the incoming audit first. The two SetValues calls
            // copy only scalar properties, so they overwrite everything except those two fields.
            var sg = _context.SupplierGroup.Include(x => x.Audit).Single(c => c.SupplierGroupCode == entity.SupplierGroupCode);
            entity.Audit.CreationDate = sg.Audit.CreationDate;
            entity.Audit.CreatedBy = sg.Audit.CreatedBy;
            _context.Entry(sg).CurrentValues.SetValues(entity);
            _context.Entry(sg.Audit).CurrentValues.SetValues(entity.Audit);

        }
        public IEnumerable<SupplierGroup> GetAll()
        {
            return _context.SupplierGroup.ToList();
        }

        public SupplierGroup GetById(int id)
        {
            // Returns null for an unknown code. Audit is not included here, unlike in Edit.
            return _context.SupplierGroup.FirstOrDefault(p => p.SupplierGroupCode == id);
        }
        public void Remove(SupplierGroup entity)
        {
            _context.SupplierGroup.Remove(entity);
        }

        #endregion

    }
}
