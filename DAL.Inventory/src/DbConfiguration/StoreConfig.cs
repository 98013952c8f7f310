/*
 * Maps stores to Inv.Store with a StoreCode key and a separate StoreSerial that must be unique. A
 * store also has bilingual names, optional bilingual addresses, a required cost center and an
 * optional account and financial branch. Transaction lines, stocktakings and weighted average cost
 * rows all refer to stores by StoreCode.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global.Entities;

namespace DAL.Inventory.DbConfiguration
{
    public class StoreConfig : IEntityTypeConfiguration<Store>
    {
        #region IEntityTypeConfiguration<Store> Members
        public void Configure(EntityTypeBuilder<Store> builder)
        {
            builder.ToTable(name: "Store", schema: "Inv");
            
            builder.HasKey(c => c.StoreCode);
            // The unique index makes the database reject a second store whose StoreSerial is
            // already in use.
            builder.HasIndex(c => c.StoreSerial).IsUnique();

            builder.Property(c => c.Name).IsRequired().HasMaxLength(250);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(250);
            builder.Property(c => c.AddressAr).IsRequired(false).HasMaxLength(250);
            builder.Property(c => c.AddressEn).IsRequired(false).HasMaxLength(250);
            builder.Property(c => c.CostCenterCode).IsRequired();
            builder.Property(c => c.AccountCode).IsRequired(false);
            // Because FinancialBranchCode is nullable, the relationship below is optional and a
            // store can exist without a branch.
            builder.Property(c => c.FinancialBranchCode).IsRequired(false);
            builder.HasOne(r => r.FinancialBranch).WithMany(r => r.Stores).HasForeignKey(f => f.FinancialBranchCode).OnDelete(DeleteBehavior.Restrict);

            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            // Unlike the stocktaking audit, the store audit also maps a nullable ModificationDate.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
        #endregion
    }
}
