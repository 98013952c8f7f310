/*
 * Provides data access for item categories through one InventoryContext that is handed to the
 * constructor. Add, Edit and Remove only stage changes in the context's change tracker, and none
 * of them saves. A caller must therefore save through the same context afterward, and disposing
 * the repository also disposes that context.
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
    public class ItemCategoryRepo : IItemCategoryRepo<ItemCategory>
    {
        private InventoryContext _context;

        public ItemCategoryRepo(InventoryContext context) => _context = context;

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

        public void Add(ItemCategory entity)
        {
            _context.ItemCategories.Add(entity);
        }

        public void Edit(ItemCategory entity)
        {
            // Loads the stored row together with its Audit by code. Single throws when no row or
            // more than one row has that code, whereas GetById returns null when nothing matches.
            ItemCategory systemFromDb = _context.ItemCategories.Include(x => x.Audit).Single(c => c.ItemCategoryCode == entity.ItemCategoryCode);

            // Copying the stored creation fields onto the incoming Audit lets the SetValues call
            // below keep them rather than take whatever the caller sent.
            entity.Audit.CreationDate = systemFromDb.Audit.CreationDate;
            entity.Audit.CreatedBy = systemFromDb.Audit.CreatedBy;

            // SetValues copies scalar properties only, so the related Audit needs its own copy
            // onto the tracked Audit in the next step.
            _context.Entry(systemFromDb).CurrentValues.SetValues(entity);
            _context.Entry(systemFromDb.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<ItemCategory> GetAll()
        {
            return _context.ItemCategories.ToList();
        }

        public ItemCategory GetById(int id)
        {
            return _context.ItemCategories.FirstOrDefault(p => p.ItemCategoryCode == id);
        }

        public void Remove(ItemCategory entity)
        {
            _context.ItemCategories.Remove(entity);
        }
    }
}
