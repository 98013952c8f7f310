/*
 * Maps JournalFooter to the Acc.JournalFooters table for Entity Framework Core. Each row belongs
 * to one JournalHeader, posts to one account in one currency, carries optional debit, credit and
 * equivalent amounts, and tags up to three cost centers, of which only the first is mandatory.
 * Every foreign key uses Restrict, so a referenced header, account or cost center cannot be
 * deleted while rows still refer to it.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class JournalFooterConfig : IEntityTypeConfiguration<JournalFooter>
    {
        public void Configure(EntityTypeBuilder<JournalFooter> builder)
        {
            builder.ToTable("JournalFooters", $"Acc");
            builder.HasKey(c => c.JournalFooterCode);

            builder.Property(c => c.JournalHeaderCode).IsRequired();
            builder.Property(c => c.LineNumber).IsRequired();
            builder.Property(c => c.AccountsChartCode).IsRequired();
            builder.Property(c => c.CurrencyCode).IsRequired();
            // The amounts are nullable, so a row can hold a debit without a zero credit, or the
            // reverse; nothing in this mapping makes the two exclusive.
            builder.Property(c => c.Debit).IsRequired(false);
            builder.Property(c => c.Credit).IsRequired(false);
            builder.Property(c => c.EqDebit).IsRequired(false);
            builder.Property(c => c.EqCredit).IsRequired(false);

            // A required CostCenterChartCode1 also makes the CostCenterChart1 relationship
            // required, while slots 2 and 3 may be left empty.
            builder.Property(c => c.CostCenterChartCode1).IsRequired();
            builder.Property(c => c.CostCenterChartCode2).IsRequired(false);
            builder.Property(c => c.CostCenterChartCode3).IsRequired(false);

            builder.Property(c => c.JournalDescription).IsRequired(false).HasMaxLength(PropertiesLengthFields._500_);
            builder.Property(c => c.JournalArabicDescription).IsRequired(false).HasMaxLength(PropertiesLengthFields._500_);
            builder.Property(c => c.ActualNumber).IsRequired(false).HasMaxLength(PropertiesLengthFields._200_);


            builder.HasOne(d => d.JournalHeader)
            .WithMany(p => p.JournalFooters)
            .HasForeignKey(d => d.JournalHeaderCode)
            .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.AccountsChart)
            .WithMany(p => p.JournalFooters)
            .HasForeignKey(d => d.AccountsChartCode)
            .OnDelete(DeleteBehavior.Restrict);

            // Each cost center slot has its own navigation pair, with JournalFooters1 to
            // JournalFooters3 on the other side, so the three foreign keys stay separate
            // relationships.
            builder.HasOne(d => d.CostCenterChart1)
             .WithMany(p => p.JournalFooters1)
            .HasForeignKey(d => d.CostCenterChartCode1)
            .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.CostCenterChart2)
                .WithMany(p => p.JournalFooters2)
            .HasForeignKey(d => d.CostCenterChartCode2)
            .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.CostCenterChart3)
                .WithMany(p => p.JournalFooters3)
            .HasForeignKey(d => d.CostCenterChartCode3)
            .OnDelete(DeleteBehavior.Restrict);

        }
    }
}
