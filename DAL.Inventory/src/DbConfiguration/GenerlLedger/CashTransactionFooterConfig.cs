/*
 * Maps CashTransactionFooter rows to the CashTransactionFooters table in schema Acc, each linked
 * to one parent cash transaction and one chart account, with an amount, a target type and required
 * notes. Both links use Restrict, so a cash transaction or account that still has footer rows
 * cannot be deleted until those footers are removed.
 */
using DAL.Inventory.Entities.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class CashTransactionFooterConfig : IEntityTypeConfiguration<CashTransactionFooter>
    {
        #region Configure
        public void Configure(EntityTypeBuilder<CashTransactionFooter> builder)
        {
            builder.ToTable(nameof(CashTransactionFooter) + "s", "Acc");
            builder.HasKey(c => c.CashTransactionFooterCode);

            builder.Property(c => c.Amount).IsRequired();

            builder.Property(c => c.TargetTypeCode).IsRequired();

            builder.Property(c => c.AccountsChartCode).IsRequired();

            builder.Property(c => c.Notes).IsRequired().HasMaxLength(PropertiesLengthFields._500_);

            // CashTransactionCode gets no property setup, so its nullability comes from its CLR
            // type.
            builder.HasOne(d => d.CashTransaction)
                .WithMany(p => p.CashTransactionFooters)
                .HasForeignKey(d => d.CashTransactionCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.AccountsChart)
                .WithMany(p => p.CashTransactionFooters)
                .HasForeignKey(d => d.AccountsChartCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
        #endregion
    }
}
