/*
 * Reads and writes stocktaking records through an Entity Framework context passed to the
 * constructor, which the repository later disposes. GetItems builds the book balance of each item
 * in a store up to a date: it sums store transaction lines converted through unit factors and
 * rolls them onto each item's default unit. Add and Remove stage a master together with its detail
 * lines and the store transactions it carries, children before parents. No save happens here, so
 * changes stay in the context until it is saved.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.EntityFrameworkCore;
using SST.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL.Inventory.Repositories
{
    public class StocktakingRepo : IStocktakingRepo<StocktakingMaster>
    {
        #region Declaration
        /// <summary>
        /// Owned by this repository: Dispose disposes it and sets it to null, after which no other
        /// method can use it.
        /// </summary>
        private DAL.Inventory.ApplicationContext.InventoryContext _context;
        #endregion

        #region Constructor
        public StocktakingRepo(DAL.Inventory.ApplicationContext.InventoryContext context)
        {
            _context = context;
        }
        #endregion

        #region Methods
        /// <summary>
        /// A filter is skipped when its argument is null. The date filter keeps stocktakings on or
        /// before the given date, so passing only a date returns every earlier stocktaking across
        /// all stores.
        /// </summary>
        public IEnumerable<StocktakingMaster> GetAll(int? storeCode, DateTime? stocktakingDate)
        {
            return _context.StocktakingMasters
                .Include(p => p.Store)
                .WhereIf(storeCode.HasValue, p => p.StoreCode == storeCode)
                .WhereIf(stocktakingDate.HasValue, p => p.StocktakingDate <= stocktakingDate)
                .ToList();
        }
        public StocktakingMaster GetById(int id)
        {
            // Null when no record has this code.
            return _context.StocktakingMasters
                .Include(x => x.Store)
                .Include(x => x.StocktakingDetails)
                .FirstOrDefault(x => x.StocktakingMasterCode == id);
        }
        /// <summary>
        /// Rows in non-default units are first grouped under their own unit, then relabelled with
        /// the item's default unit, and the final in-memory grouping merges them with the
        /// default-unit rows. For example, if Indicator and unit A's factor are 1, then 10 in
        /// default unit A plus 2 of unit B with factor 12 give one row for unit A with balance 34.
        /// The list is sorted by item, expiry and unit before that GroupBy, which keeps the sorted
        /// order.
        /// </summary>
        public List<StocktakingDetail> GetItems(int storeCode, DateTime stocktakingDate,
            int? itemNatureCode, int? itemCategoryCode, int? itemGroupCode, int? itemTypeCode)
        {
            //موجودی کالاها تا تاریخ انبارگردانی
            var stockBalance =
                _context.StoreTransactionDetails
                .Include(x => x.StoreTransactionMaster)
                .Include(x => x.Item)
                .Where(x => x.StoreTransactionMaster.TransactionDate <= stocktakingDate
                    && x.StoreCode == storeCode)
                .WhereIf(itemNatureCode.HasValue, x => x.Item.NatureItemCode == itemNatureCode)
                .WhereIf(itemCategoryCode.HasValue, x => x.Item.ItemCategoryCode == itemCategoryCode)
                .WhereIf(itemGroupCode.HasValue, x => x.Item.ItemGroupCode == itemGroupCode)
                .WhereIf(itemTypeCode.HasValue, x => x.Item.ItemTypeCode == itemTypeCode);

            var itemCardUnit = _context.ItemCardUnit;

            //اتصال جدول واحدها
            var balancesWithUnit =
                from std in stockBalance
                join icu in itemCardUnit
                    on new { std.ItemCode, std.UnitCode } equals new { ItemCode = icu.ItemCardCode, UnitCode = icu.ItemUnitCode }
                select new
                {
                    // BookBalance is Indicator times Quantity times the unit's Factor. The inner
                    // join drops any transaction line with no matching ItemCardUnit row for its
                    // item and unit.
                    std.ItemCode,
                    std.ExpireDate,
                    std.UnitCode,
                    BookBalance = std.Indicator * std.Quantity * icu.Factor,
                    icu.IsDefault
                };

            //موجودی واحد پیش فرض
            var balancesWithDefaultUnit = balancesWithUnit
                .Where(x => x.IsDefault)
                .GroupBy(x => new { x.ItemCode, ExpireDate = x.ExpireDate.Value, x.UnitCode })
                .Select(x => new StocktakingDetail
                {
                    ItemCode = x.Key.ItemCode,
                    ExpireDate = x.Key.ExpireDate,
                    UnitCode = x.Key.UnitCode,
                    BookBalance = x.Sum(p => p.BookBalance)
                });

            //موجودی واحدهای غیر پیش فرض
            var balancesWithNonDefaultUnit = balancesWithUnit
                .Where(x => !x.IsDefault)
                .GroupBy(x => new { x.ItemCode, ExpireDate = x.ExpireDate.Value, x.UnitCode })
                .Select(x => new StocktakingDetail
                {
                    ItemCode = x.Key.ItemCode,
                    ExpireDate = x.Key.ExpireDate,
                    UnitCode = _context.ItemCardUnit
                             .FirstOrDefault(p => p.ItemCardCode == x.Key.ItemCode && p.IsDefault)
                             .ItemUnitCode,
                    BookBalance = x.Sum(p => p.BookBalance)
                });

            //اجماع
            return balancesWithDefaultUnit.Concat(balancesWithNonDefaultUnit)
                .OrderBy(x => x.ItemCode)
                .ThenBy(x => x.ExpireDate)
                .ThenBy(x => x.UnitCode)
                .ToList()
                .GroupBy(x => new { x.ItemCode, x.UnitCode, x.ExpireDate })
                .Select(x => new StocktakingDetail
                {
                    ItemCode = x.Key.ItemCode,
                    ExpireDate = x.Key.ExpireDate,
                    UnitCode = x.Key.UnitCode,
                    BookBalance = x.Sum(p => p.BookBalance)
                })
                .ToList();
        }
        /// <summary>
        /// Detail lines, transaction details and transaction masters are staged before the master
        /// itself. ToList only provides ForEach over the collection.
        /// </summary>
        public void Add(StocktakingMaster entity)
        {
            _context.StocktakingDetails.AddRange(entity.StocktakingDetails);

            entity.StoreTransactionMasters.ToList()
                .ForEach(x => _context.StoreTransactionDetails.AddRange(x.StoreTransactionDetails));

            _context.StoreTransactionMasters.AddRange(entity.StoreTransactionMasters);

            _context.StocktakingMasters.Add(entity);
        }
        public void Edit(StocktakingMaster entity)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Mirrors Add, but only what is present in the entity's collections is removed, so
        /// transactions and their details must already be loaded on the entity to be deleted.
        /// </summary>
        public void Remove(StocktakingMaster entity)
        {
            _context.StocktakingDetails.RemoveRange(entity.StocktakingDetails);

            entity.StoreTransactionMasters.ToList()
                .ForEach(x => _context.StoreTransactionDetails.RemoveRange(x.StoreTransactionDetails));

            _context.StoreTransactionMasters.RemoveRange(entity.StoreTransactionMasters);

            _context.StocktakingMasters.Remove(entity);
        }
        #endregion

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Setting the field to null makes a second Dispose call do nothing. When disposing is
        /// false, nothing is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            if (_context == null) return;

            _context.Dispose();
            _context = null;
        }
        #endregion
    }
}
