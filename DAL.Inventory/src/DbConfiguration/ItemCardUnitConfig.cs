/*
 * Maps ItemCardUnit, the join between an item card and a unit it can be counted in, to
 * Inv.ItemCardUnit, with a required IsDefault flag on each pair.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class ItemCardUnitConfig : IEntityTypeConfiguration<ItemCardUnit>
    {
        public void Configure(EntityTypeBuilder<ItemCardUnit> builder)
        {
            builder.ToTable("ItemCardUnit", schema: "Inv");
            builder.HasKey(c => c.ItemCardUnitCode);
            builder.Property(c => c.ItemCardCode)
                .IsRequired();
            builder.Property(c => c.ItemUnitCode)
                .IsRequired();
            builder.Property(c => c.IsDefault)
                .IsRequired();
            // Restrict on both sides means that removing a card or a unit requires deleting its
            // ItemCardUnit rows first, or the save fails.
            builder.HasOne(r => r.ItemCard)
                .WithMany(r => r.ItemCardUnit)
                .HasForeignKey(f => f.ItemCardCode)
                .OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.ItemUnit)
                .WithMany(r => r.ItemCardUnit)
                .HasForeignKey(f => f.ItemUnitCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
