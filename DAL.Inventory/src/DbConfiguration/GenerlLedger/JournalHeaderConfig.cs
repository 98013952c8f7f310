/*
 * Maps JournalHeader to the Acc.JournalHeaders table for Entity Framework Core. A header carries
 * branch and journal-type links, two serial numbers, a year and a date, optional descriptions,
 * required equivalent debit and credit totals, nullable cancel and uncancel dates, and owned audit
 * columns in the same table. JournalFooterConfig maps the other side of the header's
 * JournalFooters collection.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class JournalHeaderConfig : IEntityTypeConfiguration<JournalHeader>
    {
        public void Configure(EntityTypeBuilder<JournalHeader> builder)
        {
            builder.ToTable("JournalHeaders", $"Acc");
            builder.HasKey(c => c.JournalHeaderCode);

            builder.Property(c => c.FinancialBranchCode).IsRequired();
            builder.Property(c => c.JournalHeaderSerial).IsRequired();
            builder.Property(c => c.JournalTypeFinancialBranchSerial).IsRequired();
            builder.Property(c => c.JournalTypeCode).IsRequired();
            builder.Property(c => c.Year).IsRequired();
            builder.Property(c => c.JournalDate).IsRequired();
            builder.Property(c => c.JournalDescription).IsRequired(false).HasMaxLength(PropertiesLengthFields._500_);
            builder.Property(c => c.JournalArabicDescription).IsRequired(false).HasMaxLength(PropertiesLengthFields._500_);
            // The totals are stored as their own required columns rather than being worked out
            // from the JournalFooters rows when read.
            builder.Property(c => c.EqTotalDebit).IsRequired();
            builder.Property(c => c.EqTotalCredit).IsRequired();
            builder.Property(c => c.ActualNumber).IsRequired(false).HasMaxLength(PropertiesLengthFields._200_);
            // Both dates are nullable, so a header can be saved with neither one set.
            builder.Property(c => c.CanceledDate).IsRequired(false);
            builder.Property(c => c.UnCanceledDate).IsRequired(false);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");

            // Restrict means that deleting a financial branch or journal type that still has
            // headers is refused instead of cascading to those headers.
            builder.HasOne(d => d.FinancialBranch)
                  .WithMany(p => p.JournalHeaders)
                      .HasForeignKey(d => d.FinancialBranchCode)
                      .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.JournalType)
                .WithMany(p => p.JournalHeaders)
                .HasForeignKey(d => d.JournalTypeCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
