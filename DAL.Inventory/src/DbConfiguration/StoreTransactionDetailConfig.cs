/*
 * Maps store transaction lines to Inv.StoreTransactionDetail. Each line belongs to a transaction
 * master and names a store, an item and a unit, together with a quantity, a unit price and an
 * indicator. A line also has a required status with an optional status date, user and comment. All
 * four relationships use Restrict, so none of those parents can be removed by cascade while lines
 * still refer to them.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class StoreTransactionDetailConfig : IEntityTypeConfiguration<StoreTransactionDetail>
    {
        #region IEntityTypeConfiguration<StoreTransactionDetail> Members
        public void Configure(EntityTypeBuilder<StoreTransactionDetail> builder)
        {
            builder.ToTable("StoreTransactionDetail", "Inv");

            builder.HasKey(c => c.StoreTransactionDetailCode);
            builder.Property(c => c.StoreTransactionMasterCode).IsRequired();
            // Each line carries its own required StoreCode, which the Store relationship below
            // uses, so lines can be reached per store without going through the master.
            builder.Property(c => c.StoreCode).IsRequired();
            builder.Property(c => c.ItemCode).IsRequired();
            builder.Property(c => c.UnitCode).IsRequired();
            builder.Property(c => c.Quantity).IsRequired();
            builder.Property(c => c.Indicator).IsRequired();
            builder.Property(c => c.UnitPrice).IsRequired();
            builder.Property(c => c.ExpireDate).IsRequired(false).HasColumnType("date");
            builder.Property(c => c.NoteEn).IsRequired(false).HasMaxLength(500);
            builder.Property(c => c.NoteAr).IsRequired(false).HasMaxLength(500);
            // TransactionStatus is required, while its date, user and comment are nullable, so a
            // line can carry a status with none of them set.
            builder.Property(c => c.TransactionStatus).IsRequired();
            builder.Property(c => c.TransactionStatusDate).IsRequired(false).HasColumnType("datetime");
            builder.Property(c => c.TransactionStatusBy).IsRequired(false);
            builder.Property(c => c.TransactionStatusComment).IsRequired(false).HasMaxLength(500);
            // AdditionalUnit is optional and separate from the required UnitCode, and no
            // relationship is mapped for it here.
            builder.Property(c => c.AdditionalUnit).IsRequired(false);

            builder.HasOne(r => r.StoreTransactionMaster).WithMany(r => r.StoreTransactionDetails).HasForeignKey(f => f.StoreTransactionMasterCode).OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.Store).WithMany(r => r.StoreTransactionDetails).HasForeignKey(f => f.StoreCode).OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.Item).WithMany(r => r.StoreTransactionDetails).HasForeignKey(f => f.ItemCode).OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(r => r.Unit).WithMany(r => r.StoreTransactionDetails).HasForeignKey(f => f.UnitCode).OnDelete(DeleteBehavior.Restrict);
        }
        #endregion
    }
}
