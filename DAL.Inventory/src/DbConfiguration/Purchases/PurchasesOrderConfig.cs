using DAL.Inventory.Entities.Purchases;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global.Entities;

namespace DAL.Inventory.DbConfiguration.Purchases
{
    /// <summary>
    /// Maps purchase orders to Inv.PurchasesOrders. Audit columns live in this table as an owned
    /// type.
    /// </summary>
    public class PurchasesOrderConfig : IEntityTypeConfiguration<PurchasesOrder>
    {
        #region Methods
        public void Configure(EntityTypeBuilder<PurchasesOrder> builder)
        {
            // Every table here sits in the Inv schema except the account and tax link, which uses
            // Acc. Migrations and raw SQL must name the schema.
            builder.ToTable("PurchasesOrders", "Inv");

            // Primary key
            builder.HasKey(c => c.PurchasesOrderCode);

            //public int SupplierCode { get; set; }
            builder
                .Property(c => c.SupplierCode).IsRequired();

            //public DateTime PurchasesOrderDate { get; set; }
            builder
                .Property(c => c.PurchasesOrderDate).IsRequired().HasColumnType("date");

            //public DateTime ShipmentDate { get; set; }
            builder
                .Property(c => c.ShipmentDate).IsRequired().HasColumnType("date");

            //public string Notes { get; set; }
            builder
                .Property(c => c.Notes).HasColumnType("nvarchar(max)");

            //public int? ConslidatedPurchasesRequestCode { get; set; }
            builder
                .Property(c => c.ConslidatedPurchasesRequestCode).IsRequired(false);

            //public int? PurchasesQuotationCode { get; set; }
            builder
                .Property(c => c.PurchasesQuotationCode).IsRequired(false);

            //public byte Status { get; set; }
            builder
                .Property(c => c.Status).IsRequired();

            //public DateTime? StatusDate { get; set; }
            builder
                .Property(c => c.StatusDate).IsRequired(false).HasColumnType("datetime");

            //public int? StatusBy { get; set; }
            builder
                .Property(c => c.StatusBy).IsRequired(false);

            //public string? StatusComment { get; set; }
            builder.Property(c => c.StatusComment)
                .IsRequired(false)
                .HasMaxLength(500);


            // Relationships
            builder.HasOne(r => r.Supplier)
                .WithMany(r => r.PurchasesOrders)
                .HasForeignKey(f => f.SupplierCode)
                .OnDelete(DeleteBehavior.Restrict);


            // Because Audit is owned, CreatedBy and CreationDate are enforced as non-null columns.
            // Saving an order without an Audit value set would break that.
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
