/*
 * Maps supplier contact persons to Inv.SupplierContactData, each row belonging to one supplier
 * through the required SupplierCode. PersonName and Phone1 are NOT NULL, while Phone2, Email, Fax
 * and Position may be null. No length limits are set, so these text columns take the provider's
 * default size.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class SupplierContactDataConfig : IEntityTypeConfiguration<SupplierContactData>
    {
        public void Configure(EntityTypeBuilder<SupplierContactData> builder)
        {
            builder.ToTable("SupplierContactData", "Inv");


            builder.HasKey(c => c.SupplierContactDataCode);


            builder.Property(c => c.SupplierCode)
                .IsRequired(true);

            builder.Property(c => c.PersonName)
                .IsRequired(true);

            builder.Property(c => c.Phone1)
                .IsRequired(true);           
            
            builder.Property(c => c.Phone2)
                .IsRequired(false);
            
            builder.Property(c => c.Email)
                .IsRequired(false);      
            
            builder.Property(c => c.Fax)
                .IsRequired(false);

            builder.Property(c => c.Position)
                .IsRequired(false);

            // Restrict keeps a supplier from being deleted while contact rows still reference it,
            // instead of removing those rows along with it.
            builder.HasOne(r => r.Supplier)
                  .WithMany(r => r.SupplierContactData)
                  .HasForeignKey(f => f.SupplierCode)
                  .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
