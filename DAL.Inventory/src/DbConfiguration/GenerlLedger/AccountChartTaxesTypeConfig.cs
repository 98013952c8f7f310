/*
 * Maps the account-chart/taxes-type link entity to a table in the Acc schema, with its own key and
 * two required foreign keys. Each foreign key points to a principal whose collection lists these
 * link rows.
 */
using DAL.Inventory.Entities.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class AccountChartTaxesTypeConfig : IEntityTypeConfiguration<AccountChartTaxesType>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<AccountChartTaxesType> builder)
        {
            // The table and schema are named explicitly, so the entity does not get a
            // convention-derived name or the default schema.
            builder.ToTable("AccountChartTaxesTypes", "Acc");

            // Primary key
            builder.HasKey(c => c.AccountChartTaxesTypeCode);

            //public int? AccountsChartCode { get; set; }
            builder
                .Property(c => c.AccountsChartCode).IsRequired();

            //public int TaxesTypeCode { get; set; }
            builder
                .Property(c => c.TaxesTypeCode).IsRequired();


            // Relationships
            builder.HasOne(d => d.AccountCharttNavigation)
                .WithMany(r => r.AccountChartTaxesTypeNavigation)
                .HasForeignKey(d => d.AccountsChartCode)
                .OnDelete(DeleteBehavior.ClientSetNull);

            // With ClientSetNull the database constraint gets no cascade, so deleting a taxes type
            // changes only the dependents the context is tracking.
            builder.HasOne(d => d.TaxesTypeNavigation)
                .WithMany(r => r.AccountChartTaxesTypeNavigation)
                .HasForeignKey(d => d.TaxesTypeCode)
                .OnDelete(DeleteBehavior.ClientSetNull);

        }

        #endregion
    }
}
