/*
 * Maps per-user privileges on transaction types to Inv.TransactionTypeUserPrivilege, pairing a
 * transaction type with a security user code. An owned Audit value is kept in the same table.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global.Entities;

namespace DAL.Inventory.DbConfiguration
{
    public class TransactionTypeUserPrivilegeConfig : IEntityTypeConfiguration<TransactionTypeUserPrivilege>
    {
        #region Methods
        /// <summary>
        /// SecurityUserCode is only a required column here; no relationship is declared for it, so
        /// the model adds no foreign key for it.
        /// </summary>
        public void Configure(EntityTypeBuilder<TransactionTypeUserPrivilege> builder)
        {
            builder.ToTable("TransactionTypeUserPrivilege", "Inv");

            // Primary key
            builder.HasKey(c => c.TransactionTypeUserPrivilegeCode);



            //public int TransactionTypeCode { get; set; }
            builder
                .Property(c => c.TransactionTypeCode).IsRequired();

            //public int SecurityUserCode { get; set; }
            builder
                .Property(c => c.SecurityUserCode).IsRequired();


            // Relationships
            builder.HasOne(r => r.TransactionType)
                .WithMany(r => r.TransactionTypeUserPrivileges)
                .HasForeignKey(f => f.TransactionTypeCode)
                .OnDelete(DeleteBehavior.Restrict);


            // Audit is owned and shares this table. The repeated OwnsOne calls below configure
            // that one owned type and leave only ModificationDate nullable.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit)
                  .Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit)
                  .Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit)
                  .Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
        #endregion

    }
}
