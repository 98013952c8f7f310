/*
 * Repository for TaxesType records over an InventoryContext that adds, edits, lists, finds and
 * removes them. None of these methods saves, so changes stay tracked until SaveChanges runs on the
 * context. Edit copies incoming values onto the tracked row while keeping its stored creation
 * data, and Dispose releases the context.
 */
using DAL.Inventory.Entities.GenerlLedger;
using DAL.Inventory.IRepositories.GenerlLedger;
using System;
using System.Collections.Generic;
using System.Linq;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;

namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class TaxesTypeRepo : ITaxesTypeRepo<TaxesType>, IDisposable
    {
        // ==================== [ Private Helper Properties ] ==================== \\
        InventoryContext _context;
        public TaxesTypeRepo(InventoryContext context) => _context = context;
        // ==================== [ Implements Dispose Design Pattern ] ==================== \\
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Only the public Dispose call releases the context; a call with false does nothing.
            if (!disposing)
                return;

            if (_context == null)
                return;

            _context.Dispose();
            // Clearing _context makes a second Dispose call return early.
            _context = null;
        }
        // ==================== [ Exposed Methods ] ==================== \\
        public void Add(TaxesType entity) => _context.TaxesTypes.AddRange(entity);
        public void Edit(TaxesType entity)
        {
            // Loads the stored row and its Audit, then copies the stored creation date and creator
            // onto the incoming entity so the overwrite below keeps them.
            TaxesType exist = _context.TaxesTypes.SingleOrDefault(c => c.TaxesTypeCode == entity.TaxesTypeCode);
            _context.Entry(exist).Reference(p => p.Audit).Load();
            entity.Audit.CreationDate = exist.Audit.CreationDate;
            entity.Audit.CreatedBy = exist.Audit.CreatedBy;
            
            // Values are copied onto the tracked entity and its Audit separately, and properties
            // whose values differ are marked modified.
            _context.Entry(exist).CurrentValues.SetValues(entity);
            _context.Entry(exist.Audit).CurrentValues.SetValues(entity.Audit);
        }
        public IEnumerable<TaxesType> GetAll() => _context.TaxesTypes.ToList();
        /// <summary>
        /// Returns null when no row has that code.
        /// </summary>
        public TaxesType GetById(int taxesTypeCode) => _context.TaxesTypes.Where(x => x.TaxesTypeCode == taxesTypeCode).FirstOrDefault();
        public void Remove(TaxesType entity) => _context.TaxesTypes.Remove(entity);
    }
}
