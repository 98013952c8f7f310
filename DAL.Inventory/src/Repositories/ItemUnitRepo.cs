/*
 * Provides data access for item units through one InventoryContext handed to the constructor. Add,
 * Edit and Remove only stage changes in the context's change tracker, and none of them saves. A
 * caller must therefore save through the same context afterward, and disposing the repository also
 * disposes that context.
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
    public class ItemUnitRepo : IItemUnitRepo<ItemUnit>
    {
        private InventoryContext _context;

        public ItemUnitRepo(InventoryContext context) => _context = context;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The context is released only on an explicit Dispose call, and the field is then set to
        /// null, so a second Dispose returns early.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            if (_context == null)
                return;

            _context.Dispose();
            _context = null;
        }

        public void Add(ItemUnit entity)
        {
            _context.ItemUnits.Add(entity);
        }

        public void Edit(ItemUnit entity)
        {
            // Loads the stored unit with its Audit by code. Single throws when no row or more than
            // one row has that code, whereas GetById returns null when nothing matches.
            ItemUnit systemFromDb = _context.ItemUnits.Include(x => x.Audit).Single(c => c.ItemUnitCode == entity.ItemUnitCode);

            // Keeps the stored creation fields, because SetValues below would otherwise take them
            // from the caller's Audit.
            entity.Audit.CreationDate = systemFromDb.Audit.CreationDate;
            entity.Audit.CreatedBy = systemFromDb.Audit.CreatedBy;

            // SetValues copies scalar properties only, so the Audit is copied onto the tracked
            // Audit separately.
            _context.Entry(systemFromDb).CurrentValues.SetValues(entity);
            _context.Entry(systemFromDb.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<ItemUnit> GetAll()
        {
            return _context.ItemUnits.ToList();
        }

        public ItemUnit GetById(int id)
        {
            return _context.ItemUnits.FirstOrDefault(p => p.ItemUnitCode == id);
        }

        public void Remove(ItemUnit entity)
        {
            _context.ItemUnits.Remove(entity);
        }
    }
}
