/*
 * Provides Entity Framework Core data access for bill-of-material headers and their item-content
 * rows, all through one InventoryContext passed in by the caller. Add, Edit and Remove only change
 * what the context tracks and never call SaveChanges, so nothing reaches the database until the
 * owner of the context saves. Lookups by code or item card return the header with its content rows
 * loaded. The existence checks take an optional code to leave out, so a record being edited is not
 * counted against itself.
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
    public class BillMaterialRepo : IBillMaterialRepo<BillMaterial>
    {
        #region Prop
        /// <summary>
        /// Set by the constructor and nulled by Dispose, after which the repository must not be
        /// used again.
        /// </summary>
        private InventoryContext _context;
        #endregion

        #region Ctor
        public BillMaterialRepo(InventoryContext context)
        {
            _context = context;
        }
        #endregion

        #region Base Method
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Real work happens only on the managed-disposal path. A second call finds the field null
        /// and returns, so repeated Dispose calls do nothing.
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

        public void Add(BillMaterial entity) => _context.BillMaterial.Add(entity);

        public void Edit(BillMaterial entity)
        {
            // The stored header, its Audit and its content rows must be tracked so that the
            // SetValues and RemoveRange calls below act on them.
            var modelFromDb = _context.BillMaterial
                .Include(p => p.Audit)
                .Include(p => p.BillMaterialItemContent)
                .FirstOrDefault(p => p.BillMaterialCode == entity.BillMaterialCode);

            // Copying the stored creation fields into the incoming record means the SetValues
            // below leaves the original creation date and creator unchanged. Only the other audit
            // values come from the caller.
            entity.Audit.CreationDate = modelFromDb.Audit.CreationDate;
            entity.Audit.CreatedBy = modelFromDb.Audit.CreatedBy;

            // SetValues copies scalar values onto the tracked entities and marks the changed
            // properties Modified. Navigation collections are not copied, so the content rows are
            // handled separately below.
            _context.Entry(modelFromDb).CurrentValues.SetValues(entity);
            _context.Entry(modelFromDb.Audit).CurrentValues.SetValues(entity.Audit);

            // Content rows are replaced wholesale rather than matched row by row. Every stored row
            // is deleted and every incoming row is added.
            _context.BillMaterialItemContent.RemoveRange(modelFromDb.BillMaterialItemContent);
            _context.BillMaterialItemContent.AddRange(entity.BillMaterialItemContent);
        }

        public IEnumerable<BillMaterial> GetAll() => _context.BillMaterial.ToList();

        public BillMaterial GetById(int id) => _context.BillMaterial
            .Include(p => p.BillMaterialItemContent)
            .FirstOrDefault(p => p.BillMaterialCode == id);

        /// <summary>
        /// If several headers share the item card and active flag, which one is returned depends on
        /// database order.
        /// </summary>
        public BillMaterial GetByItemCode(int itemCode,bool isActive) => _context.BillMaterial
            .Include(p => p.BillMaterialItemContent)
            .FirstOrDefault(p => p.ItemCardCode == itemCode && p.IsActive == isActive);

        /// <summary>
        /// Content rows are only deleted if they are loaded on the passed header, for example one
        /// obtained from GetById.
        /// </summary>
        public void Remove(BillMaterial billMaterial)
        {
            _context.BillMaterialItemContent.RemoveRange(billMaterial.BillMaterialItemContent);
            _context.BillMaterial.Remove(billMaterial);
        }

        /// <summary>
        /// True when some other active header uses the item card. Example: active records 5 and 7
        /// both use card 30. Then (5, 30) is true because of 7, while (null, 30) checks every
        /// record and is also true.
        /// </summary>
        public bool ItemCardExistInBillMaterial(int? billMaterialCode, int itemCardCode) => _context.BillMaterial.Any(
            p => p.ItemCardCode == itemCardCode
                && (billMaterialCode == null || p.BillMaterialCode != billMaterialCode)
                && p.IsActive);

        /// <summary>
        /// Each filter applies only when its argument is non-null, so passing all nulls returns
        /// every header. The date keeps headers on or after that calendar day, ignoring the time of
        /// day.
        /// </summary>
        public List<BillMaterial> GetBillMaterial(int? serialNo, DateTime? date, int? itemCardCode, int? itemUnitCode)
        {
            return _context.BillMaterial
                .Where(p => date == null || p.Date.Date >= date.GetValueOrDefault().Date)
                .Where(p => serialNo == null || p.SerialNo == serialNo)
                .Where(p => itemCardCode == null || p.ItemCardCode == itemCardCode)
                .Where(p => itemUnitCode == null || p.ItemUnitCode == itemUnitCode)
                .ToList();
        }

        /// <summary>
        /// Uses the same exclusion rule as ItemCardExistInBillMaterial but ignores IsActive, so
        /// inactive headers also count.
        /// </summary>
        public bool CheckSerialNoExistInBillMaterial(int serialNo, int? billMaterialCode)
        {
            return _context.BillMaterial.Any(
                p => p.SerialNo == serialNo
                    && (billMaterialCode == null || p.BillMaterialCode != billMaterialCode));
        }

        /// <summary>
        /// Takes the header with the highest positive BillMaterialCode and adds one to its
        /// SerialNo. Example: if the highest code is 12 and its serial is 40, the result is 41. An
        /// empty table gives 1.
        /// </summary>
        public int GetNextSerialNo()
        {
            var lastEntryWithIdThatNotZero = _context.BillMaterial.OrderBy(x => x.BillMaterialCode).LastOrDefault(x => x.BillMaterialCode > 0);

            if (lastEntryWithIdThatNotZero == null)
                return 1; // return first serial

            return lastEntryWithIdThatNotZero.SerialNo + 1;
        }

        #endregion
    }
}
