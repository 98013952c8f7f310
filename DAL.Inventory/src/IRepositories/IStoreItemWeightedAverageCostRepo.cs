/*
 * Declares storage of weighted average costs keyed by item card, store and transaction date: read
 * one cost, read a list, save a value, remove one. It extends only IDisposable, not
 * IDomainRepository.
 */
namespace DAL.Inventory.IRepositories
{
    using DAL.Inventory.Entities;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IStoreItemWeightedAverageCostRepo<TStoreItemWeightedAverageCost> : IDisposable
    {
        double GetItemWeightedAverageCost(int itemCardCode, int storeCode, DateTime transactionDate);
        /// <summary>
        /// When a caller omits isGreaterThanOrEqual, it defaults to false.
        /// </summary>
        List<StoreItemWeightedAverageCost> GetItemWeightedAverageCosts(int itemCardCode, int storeCode, DateTime transactionDate, bool isGreaterThanOrEqual = false);
        void Save(int itemCardCode, int storeCode, DateTime transactionDate, double weightedAverageCost);
        void Remove(int itemCardCode, int storeCode, DateTime transactionDate);
    }
}
