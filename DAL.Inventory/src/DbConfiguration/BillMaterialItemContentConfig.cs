/*
 * Maps BillMaterialItemContent into the Inv schema with a required quantity. It has three
 * restrict-delete links: the item used, the parent BillMaterial and the unit.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class BillMaterialItemContentConfig : IEntityTypeConfiguration<BillMaterialItemContent>
    {
        public void Configure(EntityTypeBuilder<BillMaterialItemContent> builder)
        {
            builder.ToTable("BillMaterialItemContent", "Inv");

            builder.HasKey(c => c.BillMaterialItemContentCode);

            builder.Property(c => c.Quantity).IsRequired();

            builder.HasOne(r => r.ItemCard)
                .WithMany(r => r.BillMaterialItemContent)
                .HasForeignKey(f => f.ItemCardCode)
                .OnDelete(DeleteBehavior.Restrict);

            // Deleting a BillMaterial that still has content rows fails instead of removing them,
            // so those rows must be deleted first.
            builder.HasOne(r => r.BillMaterial)
                .WithMany(r => r.BillMaterialItemContent)
                .HasForeignKey(f => f.BillMaterialCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(r => r.ItemUnit)
                .WithMany(r => r.BillMaterialItemContent)
                .HasForeignKey(f => f.ItemUnitCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
