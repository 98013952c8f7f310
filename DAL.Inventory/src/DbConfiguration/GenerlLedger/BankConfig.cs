using DAL.Inventory.Entities.GenerlLedger;
using Logging;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class BankConfig : IEntityTypeConfiguration<Bank>
    {
        public void Configure(EntityTypeBuilder<Bank> builder)
        {
            builder.ToTable("Banks", "Acc");

            builder.HasKey(c => c.BankCode);

            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);

            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.Property(c => c.SwiftCode).IsRequired().HasMaxLength(PropertiesLengthFields._200_);

            // The database default of true applies whenever EF leaves IsVisible out of the insert.
            builder.Property(c => c.IsVisible).IsRequired().HasDefaultValue(true);

            // Audit is an owned type, so its creator and dates become columns of the Banks table
            // rather than a separate table.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");

        }

    }
}
