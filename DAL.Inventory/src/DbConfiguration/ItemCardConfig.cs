/*
 * Maps ItemCard to Inv.ItemCard with a key, a unique serial, bilingual names and descriptions,
 * optional stock limits, four required lookups and an owned Audit value. The alternative, unit and
 * barcode configurations point back at it through the WithMany collections used there.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class ItemCardConfig : IEntityTypeConfiguration<ItemCard>
    {
        public void Configure(EntityTypeBuilder<ItemCard> builder)
        {
            builder.ToTable("ItemCard", schema: "Inv");
            builder.HasKey(c => c.ItemCardCode);
            // The unique index makes the database reject a second card with the same
            // ItemCardSerial on insert or update, even though the serial is not the key.
            builder.HasIndex(c => c.ItemCardSerial)
                .IsUnique();
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(250);
            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(250);
            builder.Property(c => c.DescriptionEn)
                .IsRequired()
                .HasMaxLength(500);
            builder.Property(c => c.DescriptionAr)
                .IsRequired()
                .HasMaxLength(500);
            // These five are nullable columns, so a card may be saved with no expiry alarm, stock
            // bounds, demand limit or slack period.
            builder.Property(c => c.ExpireAlarm)
                .IsRequired(false);
            builder.Property(c => c.MinimumUnit)
                .IsRequired(false);
            builder.Property(c => c.MaximumUnit)
                .IsRequired(false);
            builder.Property(c => c.DemandLimit)
                .IsRequired(false);
            builder.Property(c => c.SlackPeriod)
                .IsRequired(false);
            // Each of the four lookups uses Restrict. Deleting a NatureItem, ItemCategory,
            // ItemGroup or ItemType that any card still references fails, instead of removing or
            // orphaning those cards.
            builder.HasOne(r => r.NatureItem)
                .WithMany(r => r.ItemCard)
                .HasForeignKey(f => f.NatureItemCode)
                .OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.ItemCategory)
                .WithMany(r => r.ItemCard)
                .HasForeignKey(f => f.ItemCategoryCode)
                .OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.ItemGroup)
                .WithMany(r => r.ItemCard)
                .HasForeignKey(f => f.ItemGroupCode)
                .OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.ItemType)
                .WithMany(r => r.ItemCard)
                .HasForeignKey(f => f.ItemTypeCode)
                .OnDelete(DeleteBehavior.Restrict);
            // nvarchar(max) lifts the length limit, so the whole image value is kept in the row as
            // text.
            builder.Property(b => b.ItemImage)
               .HasColumnType("nvarchar(max)");

            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
