/*
 * Maps BillMaterial into the Inv schema. It sets the key, a required serial, date and quantity,
 * three restrict-delete links to ItemCard, Recipe and ItemUnit, and an owned Audit value. Each
 * link also fills the BillMaterial collection on the other side.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class BillMaterialConfig : IEntityTypeConfiguration<BillMaterial>
    {
        public void Configure(EntityTypeBuilder<BillMaterial> builder)
        {
            builder.ToTable("BillMaterial", "Inv");

            builder.HasKey(c => c.BillMaterialCode);


            builder.Property(c => c.SerialNo).HasMaxLength(100).IsRequired();
            builder.Property(c => c.Date).HasColumnType("datetime").IsRequired().IsRequired();
            builder.Property(c => c.Quantity).IsRequired();

            // With Restrict, the database refuses to delete an ItemCard, Recipe or ItemUnit that a
            // bill still references. The delete is not cascaded into these rows.
            builder.HasOne(r => r.ItemCard)
                .WithMany(r => r.BillMaterial)
                .HasForeignKey(f => f.ItemCardCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(r => r.Recipe)
                .WithMany(r => r.BillMaterial)
                .HasForeignKey(f => f.RecipeCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(r => r.ItemUnit)
                .WithMany(r => r.BillMaterial)
                .HasForeignKey(f => f.ItemUnitCode)
                .OnDelete(DeleteBehavior.Restrict);

            // Each OwnsOne call on Audit yields the builder for the same owned type. The following
            // lines therefore add column rules to that one owned Audit, and ModificationDate stays
            // nullable.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).HasColumnType("datetime").IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).HasColumnType("datetime").IsRequired(false);
        
        }
    }
}
