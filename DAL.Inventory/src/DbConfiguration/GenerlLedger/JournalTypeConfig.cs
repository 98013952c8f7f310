/*
 * Maps JournalType to the Acc.JournalType table for Entity Framework Core, keyed by
 * JournalTypeCode, with a required serial number, required names and owned audit columns.
 * JournalHeaderConfig and GeneralPreparationConfig map the other ends of its JournalHeaders and
 * GeneralPreparationNavigation collections.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class JournalTypeConfig : IEntityTypeConfiguration<JournalType>
    {
        public void Configure(EntityTypeBuilder<JournalType> builder)
        {
            builder.ToTable("JournalType", $"Acc");

            builder.HasKey(c => c.JournalTypeCode);

            // SerialNo is capped at a literal 100 characters, unlike the names, whose limits come
            // from PropertiesLengthFields.
            builder.Property(c => c.SerialNo)
                .IsRequired()
                .HasMaxLength(100);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.NameMaxLength);


            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
