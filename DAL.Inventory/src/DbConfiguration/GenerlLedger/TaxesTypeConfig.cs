/*
 * Maps the TaxesType entity to the Acc.TaxesType table, keyed by TaxesTypeCode and linked to an
 * accounts chart row, with Audit fields stored as owned columns.
 */
using DAL.Inventory.Entities.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class TaxesTypeConfig : IEntityTypeConfiguration<TaxesType>
    {
        public void Configure(EntityTypeBuilder<TaxesType> builder)
        {
            builder.ToTable("TaxesType", "Acc");
            builder.HasKey(c => c.TaxesTypeCode);
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            builder.Property(c => c.TaxValue).IsRequired();
            // The database fills in true when an insert leaves this column out.
            builder.Property(c => c.IsVisible).IsRequired().HasDefaultValue(true);
            // Deleting an accounts chart row nulls AccountsChartCode only on tracked TaxesType
            // entities, while the database constraint takes no action.
            builder.HasOne(d => d.AccountsChartNavigation).WithMany(r => r.TaxesTypes).HasForeignKey(d => d.AccountsChartCode).OnDelete(DeleteBehavior.ClientSetNull);
            builder.OwnsOne(b => b.Audit);
            // Each OwnsOne call returns a builder for the same Audit mapping, so these lines add
            // to it rather than creating new ones.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
