/*
 * Maps supplier groups to Inv.SupplierGroup with required English and Arabic names of at most 250
 * characters, an optional account code and the owned Audit columns. Suppliers point to these rows
 * through SupplierConfig, which blocks deleting a group still in use.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class SupplierGroupConfig : IEntityTypeConfiguration<SupplierGroup>
    {
        public void Configure(EntityTypeBuilder<SupplierGroup> builder)
        {
            builder.ToTable("SupplierGroup", "Inv");


            builder.HasKey(c => c.SupplierGroupCode);

            builder.Property(c => c.Name)
                .IsRequired(true)
                .HasMaxLength(250);

            builder.Property(c => c.Arabic_Name)
                 .IsRequired(true)
                 .HasMaxLength(250);


            // AccountCode may be null, and no relationship is configured for it here.
            builder.Property(c => c.AccountCode)
               .IsRequired(false);


            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired(true);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired(true).HasColumnType("datetime");

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime"); ;
        }
    }
}
