/*
 * Maps ItemCardAlternative rows, which pair an item card with another item card code, to
 * Inv.ItemCardAlternative and ties ItemCardCode to ItemCard.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class ItemCardAlternativeConfig : IEntityTypeConfiguration<ItemCardAlternative>
    {
        public void Configure(EntityTypeBuilder<ItemCardAlternative> builder)
        {
            builder.ToTable("ItemCardAlternative", schema: "Inv");
            builder.HasKey(c => c.ItemCardAlternativeCode);
            builder.Property(c => c.ItemCardCode)
                .IsRequired();
            // Only ItemCardCode gets a relationship here. AlternativeItemCardCode is a plain
            // required column, and this mapping sets no foreign key for it.
            builder.Property(c => c.AlternativeItemCardCode)
                .IsRequired();
            builder.HasOne(r => r.ItemCard)
                .WithMany(r => r.ItemCardAlternative)
                .HasForeignKey(f => f.ItemCardCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
