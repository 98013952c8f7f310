/*
 * Maps the AppModule entity to its table for Entity Framework Core. It sets the key, a table name
 * with no schema given, and length and required limits on three text columns.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class AppModuleConfig : IEntityTypeConfiguration<AppModule>
    {
        public void Configure(EntityTypeBuilder<AppModule> builder)
        {
            builder.HasKey(e => e.AppModuleCode);

            builder.ToTable("AppModule");

            // Both name columns are required and capped at 150 characters. LicenseNumber is
            // optional and allows up to 1000.
            builder.Property(e => e.Arabic_Name)
                .IsRequired()
                .HasMaxLength(150);

            builder.Property(e => e.LicenseNumber).HasMaxLength(1000);

            builder.Property(e => e.Name)
                .IsRequired()
                .HasMaxLength(150);
        }
    }




}
