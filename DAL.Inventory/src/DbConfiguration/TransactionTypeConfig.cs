/*
 * Maps transaction types to Inv.TransactionType with required English and Arabic names, three
 * required indicator and flag columns, a color of up to 50 characters and owned Audit columns.
 * Store transaction headers reference these rows through a required key with Restrict, so a type
 * in use cannot be deleted.
 */
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration
{
    public class TransactionTypeConfig : IEntityTypeConfiguration<TransactionType>
    {
        public void Configure(EntityTypeBuilder<TransactionType> builder)
        {
            builder.ToTable("TransactionType", "Inv");


            builder.HasKey(c => c.TransactionTypeCode);

            builder.Property(c => c.Name)
                .IsRequired(true)
                .HasMaxLength(250);

            builder.Property(c => c.Arabic_Name)
                 .IsRequired(true)
                 .HasMaxLength(250);

            // IndicatorType, ShownPrice and IsPredefined are all NOT NULL columns with no database
            // default configured.
            builder.Property(c => c.IndicatorType)
                .IsRequired(true);

            builder.Property(c => c.ShownPrice)
                .IsRequired(true);

            builder.Property(c => c.IsPredefined)
                .IsRequired(true);

            // Color gets no IsRequired call, so whether it accepts null depends on its property
            // type; only its length is capped.
            builder.Property(c => c.Color)
             .HasMaxLength(50);

            builder.OwnsOne(b => b.Audit);

            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired(true);

            // CreationDate is required and uses the datetime column type, as ModificationDate does
            // while staying nullable.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired(true).HasColumnType("datetime");

            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime"); ;
        }
    }
}
