/*
 * Maps ItemCategory to Inv.ItemCategory with a key, two required names of up to 250 characters and
 * an owned Audit value stored in the same table. ItemCard references it through ItemCategoryCode.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;


namespace DAL.Inventory.DbConfiguration
{
    public class ItemCategoryConfig : IEntityTypeConfiguration<ItemCategory>
    {
        public void Configure(EntityTypeBuilder<ItemCategory> builder)
        {
            builder.ToTable("ItemCategory", schema: "Inv");
            builder.HasKey(c => c.ItemCategoryCode);
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(250);
            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(250);
           
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");

            // By EF Core convention the Audit columns sit in the owner's table with an Audit_
            // prefix. Only ModificationDate among them may be NULL.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
