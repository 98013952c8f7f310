/*
 * Provides data access for item groups that form a parent and child tree through ParentId, using
 * one InventoryContext handed to the constructor. Add, Edit and Remove only stage changes in the
 * context's change tracker and never save. Remove uses the stored procedure wrapper to find every
 * level under a parent group and marks each returned group for deletion. Disposing the repository
 * also disposes the context.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace DAL.Inventory.Repositories
{
    public class ItemGroupRepo : IItemGroupRepo<ItemGroup>
    {
        private InventoryContext _context;

        public ItemGroupRepo(InventoryContext context) => _context = context;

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

        public void Add(ItemGroup entity)
        {
            _context.ItemGroups.Add(entity);
        }

        public void Edit(ItemGroup entity)
        {
            // Loads the stored group with its Audit by code. Single throws when no row or more
            // than one row has that code, whereas GetById returns null when nothing matches.
            ItemGroup systemFromDb = _context.ItemGroups.Include(x => x.Audit).Single(c => c.ItemGroupCode == entity.ItemGroupCode);

            // Keeps the stored creation fields, because SetValues below would otherwise take them
            // from the caller's Audit.
            entity.Audit.CreationDate = systemFromDb.Audit.CreationDate;
            entity.Audit.CreatedBy = systemFromDb.Audit.CreatedBy;

            // SetValues copies scalar properties only, so the Audit is copied onto the tracked
            // Audit separately.
            _context.Entry(systemFromDb).CurrentValues.SetValues(entity);
            _context.Entry(systemFromDb.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<ItemGroup> GetAll()
        {
            return _context.ItemGroups.ToList();
        }

        public ItemGroup GetById(int id)
        {
            return _context.ItemGroups.FirstOrDefault(p => p.ItemGroupCode == id);
        }
        public IList<dynamic> GetItemGroupLevelsStoreProcedure(int id)
        {
            // The id is passed as a SQL parameter rather than built into the command text.
            var entityIdParam = new SqlParameter("@id", id);

            // The rows come back untyped, and ToList runs the procedure straight away instead of
            // leaving the query pending.
            var result = _context.GetDynamicResult("exec dbo.GetItemGroupLevels @id", entityIdParam).ToList();

            return result;
        }
        public void Remove(ItemGroup entity)
        {
            // حذف جميع مكونات التصنيف في حالة كان التصنيف الرئيسي
            if (_context.ItemGroups.Any(p => p.ParentId == entity.ItemGroupCode))
            {
                // When any group names this one as its ParentId, the set of groups to delete comes
                // from the stored procedure's result.
                var childrens = GetItemGroupLevelsStoreProcedure(entity.ItemGroupCode);
                // Serializing the untyped rows to JSON and reading them back as ItemGroup matches
                // columns to properties by name. Only ItemGroupCode is read from the result.
                var json = JsonSerializer.Serialize(childrens);
                var parsedChildrens = JsonSerializer.Deserialize<List<ItemGroup>>(json);


                foreach (var children in parsedChildrens)
                {
                    // Find returns an instance the context already tracks for that key, or else
                    // queries the database, so the context tracks every group it removes.
                    var childrenItemType = _context.ItemGroups.Find(children.ItemGroupCode);

                    _context.ItemGroups.Remove(childrenItemType);
                }
            }
            else
            {
                // Without children, only the given entity is marked for deletion.
                _context.ItemGroups.Remove(entity);
            }
        }
    }
}
