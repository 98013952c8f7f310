/*
 * Maps Safe to the Acc.Safes table for Entity Framework Core, keyed by SafeCode, with required
 * names, a visibility flag that defaults to true, a link to one account and owned audit columns.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class SafeConfig : IEntityTypeConfiguration<Safe>
    {
        public void Configure(EntityTypeBuilder<Safe> builder)
        {
            builder.ToTable("Safes", $"Acc");

            builder.HasKey(c => c.SafeCode);

            builder.Property(c => c.Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name)
            .IsRequired()
            .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            // HasDefaultValue places the default on the database column, so true is filled in when
            // an insert leaves IsVisible out.
            builder.Property(c => c.IsVisible)
            .IsRequired()
             .HasDefaultValue(true);

            // Many safes can point at one account through AccountsChartCode, and Restrict blocks
            // deleting an account that safes still use.
            builder.HasOne(d => d.AccountsChart)
            .WithMany(p => p.Saves)
            .HasForeignKey(d => d.AccountsChartCode)
            .OnDelete(DeleteBehavior.Restrict);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
