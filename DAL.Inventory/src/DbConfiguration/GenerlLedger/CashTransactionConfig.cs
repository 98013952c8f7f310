/*
 * Maps the CashTransaction entity to the CashTransactions table in the Acc schema for EF Core,
 * setting which columns are required, which hold only a date, and how each foreign key links to
 * type, branch, chart-of-accounts, journal, bank-account and safe rows. The Audit value is stored
 * as owned columns in the same table. Every relationship uses Restrict, so a referenced row cannot
 * be deleted while a cash transaction still points at it.
 */
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class CashTransactionConfig : IEntityTypeConfiguration<CashTransaction>
    {
        #region Configure
        public void Configure(EntityTypeBuilder<CashTransaction> builder)
        {
            builder.ToTable(nameof(CashTransaction) + "s", "Acc");
            builder.HasKey(c => c.CashTransactionCode);

            builder.Property(c => c.CashTransactionTypeCode).IsRequired();

            builder.Property(c => c.FinancialBranchCode).IsRequired();

            builder.Property(c => c.CashTransactionSerial).IsRequired();

            // Column type date keeps only the calendar day, so any time part of the value is
            // dropped on save.
            builder.Property(c => c.CashTransactionDate).IsRequired()
                .HasColumnType("date");

            builder.Property(c => c.Amount).IsRequired();

            builder.Property(c => c.CurrencyCode).IsRequired();

            builder.Property(c => c.CheckNO).IsRequired(false).HasMaxLength(PropertiesLengthFields._200_);

            builder.Property(c => c.CheckDueDate).IsRequired(false)
                .HasColumnType("date");

            // The source and the destination may each be a bank account or a safe, so all four
            // keys are nullable and a row fills in only the sides it uses.
            builder.Property(c => c.FromBanksAccountCode).IsRequired(false);

            builder.Property(c => c.FromSafeCode).IsRequired(false);

            builder.Property(c => c.ToBanksAccountCode).IsRequired(false);

            builder.Property(c => c.ToSafeCode).IsRequired(false);

            // The D and C pairs each hold a target type and a chart account for one of two sides,
            // and both pairs are optional here.
            builder.Property(c => c.TargetTypeCodeD).IsRequired(false);

            builder.Property(c => c.AccountsChartCodeD).IsRequired(false);

            builder.Property(c => c.TargetTypeCodeC).IsRequired(false);

            builder.Property(c => c.AccountsChartCodeC).IsRequired(false);

            builder.Property(c => c.Notes).IsRequired().HasMaxLength(PropertiesLengthFields._500_);

            builder.Property(c => c.PostingDate).IsRequired(false).HasColumnType("datetime");

            // Repeated OwnsOne calls on the same navigation return the same ownership builder, so
            // these lines configure one owned Audit whose columns sit in this table.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");

            builder.HasOne(d => d.CashTransactionType)
                .WithMany(p => p.CashTransactions)
                .HasForeignKey(d => d.CashTransactionTypeCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.FinancialBranch)
                .WithMany(p => p.CashTransactions)
                .HasForeignKey(d => d.FinancialBranchCode)
                .OnDelete(DeleteBehavior.Restrict);

            // Two relationships to the accounts chart each need their own navigation pair,
            // AccountsChartD with CashTransactionsD and AccountsChartC with CashTransactionsC, so
            // EF keeps them apart.
            builder.HasOne(d => d.AccountsChartD)
                .WithMany(p => p.CashTransactionsD)
                .HasForeignKey(d => d.AccountsChartCodeD)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.AccountsChartC)
                .WithMany(p => p.CashTransactionsC)
                .HasForeignKey(d => d.AccountsChartCodeC)
                .OnDelete(DeleteBehavior.Restrict);

            // JournalHeaderCode has no property setup above, so whether it may be null follows
            // from its CLR type.
            builder.HasOne(d => d.JournalHeader)
                .WithMany(p => p.CashTransactions)
                .HasForeignKey(d => d.JournalHeaderCode)
                .OnDelete(DeleteBehavior.Restrict);

            // As with the chart accounts, the From and To links to the same bank-account and safe
            // types each use their own inverse collection.
            builder.HasOne(d => d.FromBanksAccount)
                .WithMany(p => p.FromCashTransactions)
                .HasForeignKey(d => d.FromBanksAccountCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.FromSafe)
                .WithMany(p => p.FromCashTransactions)
                .HasForeignKey(d => d.FromSafeCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.ToBanksAccount)
                .WithMany(p => p.ToCashTransactions)
                .HasForeignKey(d => d.ToBanksAccountCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.ToSafe)
                .WithMany(p => p.ToCashTransactions)
                .HasForeignKey(d => d.ToSafeCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
        #endregion
    }
}
