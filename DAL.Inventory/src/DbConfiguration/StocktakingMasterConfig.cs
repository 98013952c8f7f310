/*
 * Maps stocktaking headers to Inv.StocktakingMaster. Each header is tied to exactly one store by
 * StoreCode and carries an owned Audit value whose creator and creation time are required.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global.Entities;

namespace DAL.Inventory.DbConfiguration
{
    public class StocktakingMasterConfig : IEntityTypeConfiguration<StocktakingMaster>
    {
        #region IEntityTypeConfiguration<StocktakingMaster> Members
        public void Configure(EntityTypeBuilder<StocktakingMaster> builder)
        {
            builder.ToTable(name: "StocktakingMaster", schema: "Inv");

            builder.HasKey(c => c.StocktakingMasterCode);
            builder.Property(c => c.StocktakingDate).IsRequired().HasColumnType("date");
            builder.Property(c => c.StoreCode).IsRequired();
            // Foregin key
            builder.HasOne(r => r.Store).WithMany(r => r.StocktakingMasters).HasForeignKey(f => f.StoreCode).OnDelete(DeleteBehavior.Restrict);

            // Creation audit
            builder.OwnsOne(b => b.Audit);
            // Calling OwnsOne again on the same navigation reuses the ownership declared above, so
            // each call only adds a property rule. By default the Audit fields become columns of
            // this same table.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
        }
        #endregion
    }
}
