/*
 * Maps ItemCardUnitBarCode rows, each a barcode for one item card in one unit, to
 * Inv.ItemCardUnitBarCode with required foreign keys to ItemCard and ItemUnit.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class ItemCardUnitBarCodeConfig : IEntityTypeConfiguration<ItemCardUnitBarCode>
    {
        public void Configure(EntityTypeBuilder<ItemCardUnitBarCode> builder)
        {
            builder.ToTable("ItemCardUnitBarCode", schema: "Inv");
            builder.HasKey(c => c.ItemCardUnitBarCodeId);
            builder.Property(c => c.ItemCardCode)
                .IsRequired();
            builder.Property(c => c.ItemUnitCode)
                .IsRequired();
            builder.Property(c => c.BarCode)
                .IsRequired();
            // Both links use Restrict. An ItemCard or ItemUnit that still has barcode rows cannot
            // be deleted until those rows are removed first; otherwise the save fails.
            builder.HasOne(r => r.ItemCard)
                .WithMany(r => r.ItemCardUnitBarCode)
                .HasForeignKey(f => f.ItemCardCode)
                .OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.ItemUnit)
                .WithMany(r => r.ItemCardUnitBarCode)
                .HasForeignKey(f => f.ItemUnitCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
