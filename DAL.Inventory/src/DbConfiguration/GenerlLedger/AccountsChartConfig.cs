/*
 * Maps the AccountsChart entity for EF Core to a table in the Acc schema keyed by
 * AccountsChartCode. Accounts form a tree through ParentId and link to a follow list, a
 * cost-center status and a cost-center chart. Audit fields are stored as owned columns. The model
 * builder calls Configure while it builds the model, so these rules shape both migrations and
 * queries.
 */
using DAL.Inventory.Entities.GenerlLedger;
using Logging;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Inventory;

namespace DAL.Inventory.DbConfiguration.GenerlLedger
{
    public class AccountsChartConfig : IEntityTypeConfiguration<AccountsChart>
    {
        public void Configure(EntityTypeBuilder<AccountsChart> builder)
        {
            builder.ToTable(nameof(AccountsChart), "Acc");
            builder.HasKey(c => c.AccountsChartCode);
            builder.Property(c => c.SerialNo).IsRequired().HasMaxLength(100);
            // SerialNo must be unique across all rows, so an insert or update with a duplicate
            // serial fails in the database.
            builder.HasIndex(c => c.SerialNo).IsUnique();
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.NameMaxLength);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Arabic_NameMaxLength);
            // A null ParentId marks a top-level account; this property is also the foreign key of
            // the self-reference below.
            builder.Property(c => c.ParentId).IsRequired(false);
            builder.Property(c => c.CostCenterChartCode).IsRequired(false);
            builder.Property(c => c.IsMain).IsRequired().HasDefaultValue(true);
            builder.Property(c => c.IsRelatedToTaxes).IsRequired().HasDefaultValue(false);

            // With ClientSetNull, deleting a parent clears ParentId only on children EF is
            // tracking, while the database constraint takes no action, so untracked children block
            // the delete.
            builder.HasOne(d => d.ParentNavigation)
                            .WithMany(r => r.AccountsChartNavigation)
                            .HasForeignKey(d => d.ParentId)
                            .OnDelete(DeleteBehavior.ClientSetNull);

            builder.HasOne(r => r.FollowListNavigation)
                            .WithMany(r => r.AccountsChartNavigation)
                            .HasForeignKey(f => f.FollowListCode)
                            .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(r => r.CostCenterStatusNavigation)
                            .WithMany(r => r.AccountsChartNavigation)
                            .HasForeignKey(f => f.CostCenterStatusCode)
                            .OnDelete(DeleteBehavior.Restrict);

            // Restrict, here and on the two links above, stops a follow list, status or
            // cost-center chart from being deleted while any account still references it.
            builder.HasOne(r => r.CostCenterChartNavigation)
                            .WithMany(r => r.AccountsChartNavigation)
                            .HasForeignKey(f => f.CostCenterChartCode)
                            .OnDelete(DeleteBehavior.Restrict);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime"); ;


        }
    }
}
