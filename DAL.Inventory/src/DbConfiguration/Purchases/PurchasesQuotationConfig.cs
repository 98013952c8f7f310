/*
 * Maps purchase quotations to Inv.PurchasesQuotations, with required supplier and
 * consolidated-request codes and date-only quotation and shipment dates. The supplier link blocks
 * deletes, and an owned Audit value is stored alongside each quotation.
 */
using DAL.Inventory.Entities.Purchases;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global.Entities;

namespace DAL.Inventory.DbConfiguration.Purchases
{
    public class PurchasesQuotationConfig : IEntityTypeConfiguration<PurchasesQuotation>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<PurchasesQuotation> builder)
        {
            builder.ToTable("PurchasesQuotations", "Inv");

            // Primary key
            builder.HasKey(c => c.PurchasesQuotationCode);

            //public int SupplierCode { get; set; }
            builder
                .Property(c => c.SupplierCode).IsRequired();

            //public DateTime PurchasesQuotationDate { get; set; }
            builder
                .Property(c => c.PurchasesQuotationDate).IsRequired().HasColumnType("date");

            //public DateTime ShipmentDate { get; set; }
            builder
                .Property(c => c.ShipmentDate).IsRequired().HasColumnType("date");

            //public string Notes { get; set; }
            builder
                .Property(c => c.Notes).HasColumnType("nvarchar(max)");

            //public int ConslidatedPurchasesRequestCode { get; set; }
            builder
                .Property(c => c.ConslidatedPurchasesRequestCode).IsRequired();


            // Relationships
            builder.HasOne(r => r.Supplier)
                .WithMany(r => r.PurchasesQuotations)
                .HasForeignKey(f => f.SupplierCode)
                .OnDelete(DeleteBehavior.Restrict);


            // Registers Audit as an owned type. By EF convention its properties become columns of
            // this same table, prefixed with the navigation name, for example Audit_CreatedBy.
            builder.OwnsOne(b => b.Audit);
            // Each later OwnsOne call returns the builder for the same ownership, so these calls
            // add rules to one owned type rather than redefining it.
            builder.OwnsOne(b => b.Audit)
                  .Property(b => b.CreatedBy).IsRequired();
            builder.OwnsOne(b => b.Audit)
                  .Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            // ModificationDate is the only audit field that may be null; CreationDate and
            // CreatedBy are NOT NULL.
            builder.OwnsOne(b => b.Audit)
                  .Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
        #endregion

    }
}
