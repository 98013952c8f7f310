/*
 * Maps the FinancialBranch entity to the Inv.FinancialBranches table. It sets the key, required
 * name and serial columns with length caps, and an owned Audit value whose fields are stored as
 * columns of the same table.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class FinancialBranchConfig : IEntityTypeConfiguration<FinancialBranch>
    {
        public void Configure(EntityTypeBuilder<FinancialBranch> builder)
        {
            builder.ToTable("FinancialBranches", schema: "Inv");
            builder.HasKey(c => c.FinancialBranchCode);
            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(250);
            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(250);
            builder.Property(c => c.BranchSerial)
                .IsRequired()
                .HasMaxLength(50);
            
            // The first OwnsOne registers Audit as owned. The later calls return that same owned
            // builder, so each one only adds a rule for one Audit property.
            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired();

            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");

            // Only ModificationDate is nullable, so a branch can be saved with no modification
            // time.
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
