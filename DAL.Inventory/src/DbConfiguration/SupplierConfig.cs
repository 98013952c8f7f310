/*
 * Maps suppliers to Inv.Supplier, with required English and Arabic names of up to 250 characters,
 * an optional account reference and a link to a supplier group. The owned Audit type adds creator,
 * creation and modification columns to the same table.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class SupplierConfig : IEntityTypeConfiguration<Supplier>
    {
        public void Configure(EntityTypeBuilder<Supplier> builder)
        {
            builder.ToTable("Supplier", "Inv");


            builder.HasKey(c => c.SupplierCode);

            // The unique index makes the database reject a second supplier with an existing
            // SupplierSerial.
            builder.HasIndex(c => c.SupplierSerial).IsUnique(true);

            builder.Property(c => c.Name)
                .IsRequired(true)
                .HasMaxLength(250);

            builder.Property(c => c.Arabic_Name)
                 .IsRequired(true)
                 .HasMaxLength(250);


            builder.Property(c => c.AccountNoCode)
               .IsRequired(false);

            // SupplierGroupCode gets no IsRequired call, so its nullability follows its property
            // type; Restrict blocks deleting a group that still has suppliers.
            builder.HasOne(r => r.SupplierGroup)
                  .WithMany(r => r.Supplier)
                  .HasForeignKey(f => f.SupplierGroupCode)
                  .OnDelete(DeleteBehavior.Restrict);


            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired(true);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired(true).HasColumnType("datetime");

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime"); ;
        }
    }
}
