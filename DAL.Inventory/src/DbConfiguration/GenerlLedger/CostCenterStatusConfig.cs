/*
 * Maps CostCenterStatus to the CostCenterStatus table in schema Acc, with a key, required English
 * and Arabic names, and owned audit columns.
 */
using DAL.Inventory.Entities.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class CostCenterStatusConfig : IEntityTypeConfiguration<CostCenterStatus>
    {
        #region Configure
        public void Configure(EntityTypeBuilder<CostCenterStatus> builder)
        {
            builder.ToTable(nameof(CostCenterStatus), "Acc");
            builder.HasKey(c => c.CostCenterStatusCode);

            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // As in the other configurations, the repeated OwnsOne calls build one owned Audit
            // stored in this table. CreatedBy and CreationDate are required there, and
            // ModificationDate may be null.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
        #endregion
    }
}
