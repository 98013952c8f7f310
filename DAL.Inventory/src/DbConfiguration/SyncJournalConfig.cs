/*
 * Maps journal lines to Inv.SyncJournals, each tied to a store transaction header through
 * StoreTransactionMasterCode. No IsRequired calls are made, so the nullability of every column
 * comes from its property type; only lengths, column types and one default value are set.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class SyncJournalConfig : IEntityTypeConfiguration<SyncJournal>
    {
        public void Configure(EntityTypeBuilder<SyncJournal> builder)
        {
            builder.ToTable("SyncJournals", "Inv");

            builder.HasKey(c => c.SyncJournalCode);

            // LineType is limited to a single character.
            builder.Property(c => c.LineType)
                .HasMaxLength(1);

            builder.Property(c => c.AccountCode)
                .HasMaxLength(50);

            builder.Property(c => c.CostCenterCode)
                .HasMaxLength(50);

            builder.Property(c => c.TransactionDate)
                .HasColumnType("date");

            builder.Property(c => c.Notes)
                .HasMaxLength(500);

            // The database default fills IsSynced with false; EF omits the column on insert when
            // the property holds false, so the default applies then.
            builder.Property(c => c.IsSynced)
                .HasDefaultValue(false);

            builder.Property(c => c.SyncDateTime)
                .HasColumnType("datetime");

            // Restrict prevents deleting a transaction header that still has journal lines.
            builder.HasOne(r => r.StoreTransactionMaster)
                .WithMany(r => r.SyncJournals)
                .HasForeignKey(f => f.StoreTransactionMasterCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
