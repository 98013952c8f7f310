/*
 * Reads and writes weighted average cost rows, one per item, store and transaction date, through
 * an injected InventoryContext. Lookups return the cost in effect at a date or the rows after it.
 * Save and Remove only stage changes, because no method here calls SaveChanges. Dispose also
 * disposes the context this repository was given.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using System;
using System.Collections.Generic;
using System.Linq;
using SST.ExtensionMethods;

namespace DAL.Inventory.Repositories
{
    public class StoreItemWeightedAverageCostRepo : IStoreItemWeightedAverageCostRepo<StoreItemWeightedAverageCost>
    {
        #region Private Members
         
        private InventoryContext _context;

        #endregion

        #region Constructor

        public StoreItemWeightedAverageCostRepo(InventoryContext context)
        {
            _context = context;
        }

        #endregion

        #region Dispose Pattern

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the context at most once and nulls the field, so any later call on this
        /// repository fails on the null context.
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

        #endregion

        #region Public Methods

        public double GetItemWeightedAverageCost(int itemCardCode, int storeCode, DateTime transactionDate)
        {
            // Takes the newest row dated on or before transactionDate, which is the cost in effect
            // at that moment. With rows on day 1 (10) and day 10 (12), a query for day 5 gets 10,
            // and no matching row yields 0.
            var cost = _context.ItemWeightedAverageCosts.OrderByDescending(x => x.TransactionDate).FirstOrDefault(x => x.ItemCardCode == itemCardCode && x.StoreCode == storeCode && x.TransactionDate <= transactionDate);

            return cost == null ? 0 : cost.WeightedAverageCost;
        }

        public List<StoreItemWeightedAverageCost> GetItemWeightedAverageCosts(int itemCardCode, int storeCode, DateTime transactionDate, bool isGreaterThanOrEqual = false)
        {
            // The flag and its negation choose between the >= and > predicates, so it decides
            // whether a row dated exactly transactionDate is included; results come newest first.
            return _context.ItemWeightedAverageCosts.Where(x => x.ItemCardCode == itemCardCode && x.StoreCode == storeCode).WhereIf(isGreaterThanOrEqual, p => p.TransactionDate >= transactionDate)
                .WhereIf(!isGreaterThanOrEqual, p => p.TransactionDate > transactionDate)
                .OrderByDescending(x => x.TransactionDate).ToList();
        }

        public void Save(int itemCardCode, int storeCode, DateTime transactionDate, double weightedAverageCost)
        {
            // Find takes the composite key values, which must be passed in the key's configured
            // order.
            var itemWeightedAverageCost = _context.ItemWeightedAverageCosts.Find(itemCardCode, storeCode, transactionDate);

            var newTotal = new StoreItemWeightedAverageCost
            {
                StoreCode = storeCode,
                ItemCardCode = itemCardCode,
                TransactionDate = transactionDate,
                WeightedAverageCost = weightedAverageCost
            };

            if (itemWeightedAverageCost == null)
            _context.ItemWeightedAverageCosts.Add(newTotal);
            else
            {
                // A row already stored under the same key is removed and a fresh instance added in
                // its place rather than updated.
                _context.ItemWeightedAverageCosts.Remove(itemWeightedAverageCost);
                _context.ItemWeightedAverageCosts.Add(newTotal);
            }
        } 
        
        public void Remove(int itemCardCode, int storeCode, DateTime transactionDate)
        {
            // Removes every row for this item and store from transactionDate onward, that date
            // included.
            var weightedAverageCosts = _context.ItemWeightedAverageCosts.Where(x => x.ItemCardCode == itemCardCode && x.StoreCode == storeCode && x.TransactionDate >= transactionDate).ToList();
            _context.ItemWeightedAverageCosts.RemoveRange(weightedAverageCosts);
        }

        #endregion
    }
}
