/*
 * Maps ItemType to Inv.ItemType in the same shape as the category and group lookups: a key, two
 * required 250-character names and an owned Audit value.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class ItemTypeConfig : IEntityTypeConfiguration<ItemType>
    {
        public void Configure(EntityTypeBuilder<ItemType> builder)
        {
            builder.ToTable("ItemType", schema: "Inv");
            builder.HasKey(c => c.ItemTypeCode);
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(250);
            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(250);
            
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();

            // The SQL Server datetime type replaces the provider's default for DateTime. It keeps
            // only about 3 ms precision, so a saved time can read back slightly different.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
