/*
 * Maps stocktaking detail lines to Inv.StocktakingDetail, where each row ties one stocktaking
 * master to an item and a unit and records the book balance, the actual balance and their
 * difference. Every relationship uses Restrict, so a master, item or unit that still has detail
 * rows cannot be deleted through a cascade.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;



namespace DAL.Inventory.DbConfiguration
{
    public class StocktakingDetailConfig : IEntityTypeConfiguration<StocktakingDetail>
    {
        #region IEntityTypeConfiguration<StocktakingDetail> Members
        public void Configure(EntityTypeBuilder<StocktakingDetail> builder)
        {
            builder.ToTable(name: "StocktakingDetail", schema: "Inv");

            builder.HasKey(c => c.StocktakingDetailCode);
            builder.Property(c => c.StocktakingMasterCode).IsRequired();
            builder.Property(c => c.ItemCode).IsRequired();
            builder.Property(c => c.UnitCode).IsRequired();
            builder.Property(c => c.BookBalance).IsRequired();
            builder.Property(c => c.ActualBalance).IsRequired();
            // Difference is stored as its own required column; nothing here derives it from the
            // two balances, so the code that fills the entity must keep it consistent with them.
            builder.Property(c => c.Difference).IsRequired();
            // The optional expiry date uses the date column type, so only the day is kept and not
            // a time of day.
            builder.Property(c => c.ExpireDate).IsRequired(false).HasColumnType("date");

            // Foregin key
            builder.HasOne(r => r.StocktakingMaster).WithMany(r => r.StocktakingDetails).HasForeignKey(f => f.StocktakingMasterCode).OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.Item).WithMany(r => r.StocktakingDetails).HasForeignKey(f => f.ItemCode).OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.Unit).WithMany(r => r.StocktakingDetails).HasForeignKey(f => f.UnitCode).OnDelete(DeleteBehavior.Restrict);
        }
        #endregion
    }
}
