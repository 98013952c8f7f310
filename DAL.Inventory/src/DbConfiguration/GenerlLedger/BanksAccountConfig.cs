using DAL.Inventory.Entities.GenerlLedger;
using Logging;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class BanksAccountConfig : IEntityTypeConfiguration<BanksAccount>
    {
        public void Configure(EntityTypeBuilder<BanksAccount> builder)
        {
            builder.ToTable("BanksAccounts", "Acc");

            builder.HasKey(c => c.BanksAccountCode);

            builder.Property(c => c.AccountNumber).IsRequired().HasMaxLength(PropertiesLengthFields._200_);

            builder.Property(c => c.IsVisible).IsRequired().HasDefaultValue(true);
            builder.Property(c => c.AccountsChartCode).IsRequired();
            // Payable and receivable get no extra facets, so whether they may be null follows
            // their CLR types.
            builder.Property(c => c.AccountsChartCodePayable);
            builder.Property(c => c.AccountsChartCodeReceivable);

            // Each of the three links to AccountsChart names its own inverse collection, because
            // EF Core cannot pair several relationships between the same two types by convention.
            // Restrict keeps a chart account from being deleted while a bank account uses it.
            builder.HasOne(d => d.AccountsChartCodeNavigation)
                            .WithMany(r => r.AccountsChartCodes)
                            .HasForeignKey(d => d.AccountsChartCode)
                            .OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(d => d.AccountsChartCodePayableNavigation)
                            .WithMany(r => r.AccountsChartCodePayables)
                            .HasForeignKey(d => d.AccountsChartCodePayable)
                            .OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(d => d.AccountsChartCodeReceivableNavigation)
                            .WithMany(r => r.AccountsChartCodeReceivables)
                            .HasForeignKey(d => d.AccountsChartCodeReceivable)
                            .OnDelete(DeleteBehavior.Restrict);
            // Deleting a bank clears BankCode only on tracked accounts; the database constraint
            // itself takes no action.
            builder.HasOne(d => d.Bank)
                            .WithMany(r => r.BankAccounts)
                            .HasForeignKey(d => d.BankCode)
                            .OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
}
