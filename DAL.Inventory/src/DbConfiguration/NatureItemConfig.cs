/*
 * Maps the NatureItem entity to the NatureItem table in the Inv schema, keyed by NatureItemCode,
 * with both the English and Arabic names required and their column length set to 250.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class NatureItemConfig : IEntityTypeConfiguration<NatureItem>
    {
        #region IEntityTypeConfiguration<NatureItem> Members
        public void Configure(EntityTypeBuilder<NatureItem> builder)
        {
            builder.ToTable("NatureItem", "Inv");

            builder.HasKey(c => c.NatureItemCode);

            // IsRequired makes the column non-nullable, and HasMaxLength sets the length the
            // column is created with.
            builder.Property(c => c.Name).IsRequired().HasMaxLength(250);

            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(250);
        }
        #endregion
    }
}
