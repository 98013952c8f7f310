/*
 * Maps store transaction headers to the Inv.StoreTransactionMaster table for EF Core, which calls
 * Configure once while building the model. Configure sets the key, marks which columns are NOT
 * NULL, fixes the date and text column types, links each header to its stocktaking, transaction
 * type, supplier, store and purchase order rows, and folds the Audit values into the same table.
 * All five relationships use Restrict, so deleting a referenced row fails while a header still
 * points at it.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class StoreTransactionMasterConfig : IEntityTypeConfiguration<StoreTransactionMaster>
    {
        public void Configure(EntityTypeBuilder<StoreTransactionMaster> builder)
        {
            builder.ToTable("StoreTransactionMaster", "Inv");

            // StoreTransactionMasterCode is the primary key; StoreTransactionMasterSerial below is
            // only required and gets no unique index here, so two headers may share a serial.
            builder.HasKey(c => c.StoreTransactionMasterCode);

            builder.Property(c => c.StoreTransactionMasterSerial)
               .IsRequired(true);

            // The date column type keeps only the calendar day, so any time part of
            // TransactionDate is not stored.
            builder.Property(c => c.TransactionDate)
                .IsRequired(true)
                .HasColumnType("date");

            builder.Property(c => c.TransactionStoreCode)                
                .IsRequired(true);

            builder.Property(c => c.TransactionTypeCode)                
                .IsRequired(true);

            // Both descriptions are nullable and capped at 500 characters; the limit lives in the
            // column type and is not checked by EF before saving.
            builder.Property(c => c.DescriptionEn)
                .IsRequired(false)
                .HasMaxLength(500);

            builder.Property(c => c.DescriptionAr)
                .IsRequired(false)
                .HasMaxLength(500);

            // Because SupplierCode and PurchasesOrderCode are optional, the supplier and purchase
            // order links below are optional too; AccountCode and CostCenterCode get no
            // relationship in this configuration.
            builder.Property(c => c.SupplierCode)
                .IsRequired(false);

            builder.Property(c => c.DocumentNo)
                .IsRequired(false);

            builder.Property(c => c.AccountCode)
                .IsRequired(false);

            builder.Property(c => c.CostCenterCode)
                .IsRequired(false);

            builder.Property(c => c.TransactionStatus)
                .IsRequired(true);

            builder.Property(c => c.TransactionStatusDate)
                .IsRequired(false)
                .HasColumnType("datetime"); ;

            builder.Property(c => c.TransactionStatusBy)
                .IsRequired(false);

            builder.Property(c => c.TransactionStatusComment)
                .IsRequired(false)
                .HasMaxLength(500);

            builder.Property(c => c.StocktakingMasterCode)
                .IsRequired(false);

            builder.Property(c => c.PurchasesOrderCode)
                .IsRequired(false);
               

            // StocktakingMasterCode is optional, so a header may exist without a stocktaking, and
            // Restrict blocks deleting a stocktaking that still has headers.
            builder.HasOne(r => r.StocktakingMaster)
                 .WithMany(r => r.StoreTransactionMasters)
                 .HasForeignKey(f => f.StocktakingMasterCode)
                 .OnDelete(DeleteBehavior.Restrict);

            // The type and store keys are required above, so every header must reference an
            // existing transaction type and store.
            builder.HasOne(r => r.TransactionType)
                 .WithMany(r => r.StoreTransactionMasters)
                 .HasForeignKey(f => f.TransactionTypeCode)
                 .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(r => r.Supplier)
                 .WithMany(r => r.StoreTransactionMasters)
                 .HasForeignKey(f => f.SupplierCode)
                 .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(r => r.TransactionStore)
                 .WithMany(r => r.StoreTransactionMasters)
                 .HasForeignKey(f => f.TransactionStoreCode)
                 .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(r => r.PurchasesOrder)
                .WithMany(r => r.StoreTransactionMasters)
                .HasForeignKey(f => f.PurchasesOrderCode)
                .OnDelete(DeleteBehavior.Restrict);

            // OwnsOne maps the Audit properties into columns of this same table; the later OwnsOne
            // calls reach the same owned mapping and only refine its columns.
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired(true);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired(true).HasColumnType("datetime"); ;

            // ModificationDate stays nullable so a row that was never edited can have no value.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");

        }
    }
}
