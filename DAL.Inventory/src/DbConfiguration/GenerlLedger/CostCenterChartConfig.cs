/*
 * Maps CostCenterChart to a single, unpluralized CostCenterChart table in schema Acc as a tree,
 * where each row may point to a parent row through ParentId. SerialNo is required and unique, and
 * audit data is stored as owned columns in the same table.
 */
using DAL.Inventory.Entities.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class CostCenterChartConfig : IEntityTypeConfiguration<CostCenterChart>
    {
        #region Configure
        public void Configure(EntityTypeBuilder<CostCenterChart> builder)
        {
            builder.ToTable(nameof(CostCenterChart), "Acc");
            builder.HasKey(c => c.CostCenterChartCode);

            builder.Property(c => c.SerialNo).IsRequired().HasMaxLength(100);

            // The unique index makes the database reject a second row with the same SerialNo.
            builder.HasIndex(c => c.SerialNo).IsUnique();

            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.Property(c => c.ParentId).IsRequired(false);

            builder.Property(c => c.IsMain).IsRequired().HasDefaultValue(true);

            // ClientSetNull clears ParentId on tracked children when a parent is deleted, but the
            // database key itself does not cascade, so deleting a parent whose children are not
            // loaded fails.
            builder.HasOne(d => d.ParentNavigation)
                .WithMany(p => p.CostCenterChartNavigation)
                .HasForeignKey(d => d.ParentId)
                .OnDelete(DeleteBehavior.ClientSetNull);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
        #endregion
    }
}
