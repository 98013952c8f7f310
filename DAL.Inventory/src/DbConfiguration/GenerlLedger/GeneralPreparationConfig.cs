/*
 * Maps GeneralPreparation to the Acc.GeneralPreparations table for Entity Framework Core, keyed by
 * GeneralPreparationCode, with a required AppModuleCode, a link to a journal type and owned audit
 * columns.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class GeneralPreparationConfig : IEntityTypeConfiguration<GeneralPreparation>
    {
        public void Configure(EntityTypeBuilder<GeneralPreparation> builder)
        {
            builder.ToTable("GeneralPreparations", $"Acc");
            builder.HasKey(c => c.GeneralPreparationCode);

            builder.Property(c => c.AppModuleCode).IsRequired();
            // Listed without IsRequired, so whether JournalTypeCode may be null follows from its
            // CLR type.
            builder.Property(c => c.JournalTypeCode);

            // One journal type can back many preparations, and Restrict refuses deleting a journal
            // type while preparations still point at it.
            builder.HasOne(d => d.JournalTypeNavigation)
            .WithMany(p => p.GeneralPreparationNavigation)
            .HasForeignKey(f => f.JournalTypeCode)
            .OnDelete(DeleteBehavior.Restrict);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
