/*
 * Stores a weighted average cost for an item in a store as of a transaction date; it has no code
 * property of its own.
 */
using System;

namespace DAL.Inventory.Entities
{
    public class StoreItemWeightedAverageCost
    {
        public int ItemCardCode { get; set; }
        public int StoreCode { get; set; }
        public DateTime TransactionDate { get; set; }
        public double WeightedAverageCost { get; set; }

        public virtual ItemCard ItemCard { get; set; }
        public virtual Store Store { get; set; }
    }
}
