/*
 * Provides data access for item types that form a parent and child tree through ParentId, using
 * one InventoryContext handed to the constructor. Add, Edit and Remove only stage changes in the
 * context's change tracker and never save. Remove calls the stored procedure wrapper to list every
 * level under a parent type and marks each listed type for deletion. Disposing the repository also
 * disposes the context.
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
    public class ItemTypeRepo : IItemTypeRepo<ItemType>
    {
        private InventoryContext _context;

        public ItemTypeRepo(InventoryContext context) => _context = context;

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

        public void Add(ItemType entity)
        {
            _context.ItemTypes.Add(entity);
        }

        public void Edit(ItemType entity)
        {
            // Loads the stored type with its Audit by code. Single throws when no row or more than
            // one row has that code, whereas GetById returns null when nothing matches.
            ItemType systemFromDb = _context.ItemTypes.Include(x => x.Audit).Single(c => c.ItemTypeCode == entity.ItemTypeCode);

            // Keeps the stored creation fields, because SetValues below would otherwise take them
            // from the caller's Audit.
            entity.Audit.CreationDate = systemFromDb.Audit.CreationDate;
            entity.Audit.CreatedBy = systemFromDb.Audit.CreatedBy;

            // SetValues copies scalar properties only, so the Audit is copied onto the tracked
            // Audit separately.
            _context.Entry(systemFromDb).CurrentValues.SetValues(entity);
            _context.Entry(systemFromDb.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<ItemType> GetAll()
        {
            return _context.ItemTypes.ToList();
        }

        public ItemType GetById(int id)
        {
            return _context.ItemTypes.FirstOrDefault(p => p.ItemTypeCode == id);
        }
        public IList<dynamic> GetItemTypeLevelsStoreProcedure(int id)
        {
            // The id is passed as a SQL parameter rather than built into the command text.
            var entityIdParam = new SqlParameter("@id", id);

            // The rows come back untyped, and ToList runs the procedure straight away instead of
            // leaving the query pending.
            var result = _context.GetDynamicResult("exec dbo.GetItemTypeLevels @id", entityIdParam).ToList();

            return result;
        }
        public void Remove(ItemType entity)
        {
            // حذف جميع مكونات التصنيف في حالة كان التصنيف الرئيسي
            if (_context.ItemTypes.Any(p => p.ParentId == entity.ItemTypeCode))
            {
                // When any type names this one as its ParentId, the set of types to delete comes
                // from the stored procedure's result.
                var childrens = GetItemTypeLevelsStoreProcedure(entity.ItemTypeCode);
                // The JSON round trip maps the untyped rows onto ItemType by matching column names
                // to property names. Only ItemTypeCode is used afterward.
                var json = JsonSerializer.Serialize(childrens);
                var parsedChildrens = JsonSerializer.Deserialize<List<ItemType>>(json);


                foreach (var children in parsedChildrens)
                {
                    // Find returns an instance the context already tracks for that key, or else
                    // queries the database, so the context tracks every type it removes.
                    var childrenItemType = _context.ItemTypes.Find(children.ItemTypeCode);

                    _context.ItemTypes.Remove(childrenItemType);
                }
            }
            else
            {
                // Without children, only the given entity is marked for deletion.
                _context.ItemTypes.Remove(entity);
            }
        }
    }
}
