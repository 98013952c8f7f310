/*
 * Maps weighted average cost rows to Inv.StoreItemWeightedAverageCost, with one row for each
 * combination of item card, store and transaction date. Cascade deletion is restricted on both the
 * item card and the store while rows refer to them.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class StoreItemWeightedAverageCostConfig : IEntityTypeConfiguration<StoreItemWeightedAverageCost>
    {
        #region IEntityTypeConfiguration<StoreItemWeightedAverageCost> Members
        public void Configure(EntityTypeBuilder<StoreItemWeightedAverageCost> builder)
        {
            builder.ToTable("StoreItemWeightedAverageCost", "Inv");

            // The member names in the anonymous type do not rename columns. The key is
            // ItemCardCode, StoreCode and TransactionDate, so a second cost for the same three
            // values is a key conflict.
            builder.HasKey(c => new { ItemCode = c.ItemCardCode, StoreCode = c.StoreCode, TransactionDate = c.TransactionDate });
            builder.Property(c => c.WeightedAverageCost).IsRequired();

            builder.HasOne(r => r.ItemCard).WithMany(r => r.StoreItemWeightedAverageCosts).HasForeignKey(f => f.ItemCardCode).OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.Store).WithMany(r => r.StoreItemWeightedAverageCosts).HasForeignKey(f => f.StoreCode).OnDelete(DeleteBehavior.Restrict);
        }
        #endregion
    }
}
