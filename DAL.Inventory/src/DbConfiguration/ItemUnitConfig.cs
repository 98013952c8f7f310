/*
 * Maps ItemUnit to Inv.ItemUnit with a key, required English and Arabic names of up to 250
 * characters, and an owned Audit value. ItemCardUnit and ItemCardUnitBarCode link to it.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class ItemUnitConfig : IEntityTypeConfiguration<ItemUnit>
    {
        public void Configure(EntityTypeBuilder<ItemUnit> builder)
        {
            builder.ToTable("ItemUnit", schema: "Inv");
            // ItemUnitCode is the key that those two tables hold as their required ItemUnitCode
            // foreign key, with deletes restricted.
            builder.HasKey(c => c.ItemUnitCode);
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(250);
            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(250);
            
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
