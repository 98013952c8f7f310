using DAL.Inventory.Entities.Purchases;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration.Purchases
{
    public class PurchasesOrderDetailConfig : IEntityTypeConfiguration<PurchasesOrderDetail>
    {
        #region Methods
        /// <summary>
        /// Order lines carry their own status, separate from the order header, but have no audit
        /// columns.
        /// </summary>
        public void Configure(EntityTypeBuilder<PurchasesOrderDetail> builder)
        {
            builder.ToTable("PurchasesOrderDetails", "Inv");

            // Primary key
            builder.HasKey(c => c.PurchasesOrderDetailCode);

            //public int ItemCardCode { get; set; }
            builder
                .Property(c => c.ItemCardCode).IsRequired();

            //public int ItemUnitCode { get; set; }
            builder
                .Property(c => c.ItemUnitCode).IsRequired();

            //public decimal Quantity { get; set; }
            builder
                .Property(c => c.Quantity).IsRequired();

            //public decimal UnitPrice { get; set; }
            builder
                .Property(c => c.UnitPrice).IsRequired();

            //public decimal TotalPrice { get; set; }
            builder
                .Property(c => c.TotalPrice).IsRequired();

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
            builder.HasOne(r => r.PurchasesOrder)
                .WithMany(r => r.PurchasesOrderDetails)
                .HasForeignKey(f => f.PurchasesOrderCode)
                .OnDelete(DeleteBehavior.Restrict);

            // With Restrict, an item card cannot be deleted while any order line refers to it.
            // Deleting the order header is blocked the same way until its lines are removed first.
            builder.HasOne(r => r.ItemCard)
                .WithMany(r => r.PurchasesOrderDetails)
                .HasForeignKey(f => f.ItemCardCode)
                .OnDelete(DeleteBehavior.Restrict);

            // The unit is a required key separate from the item card. This mapping does not check
            // that the unit belongs to the item.
            builder.HasOne(r => r.ItemUnit)
                .WithMany(r => r.PurchasesOrderDetails)
                .HasForeignKey(f => f.ItemUnitCode)
                .OnDelete(DeleteBehavior.Restrict);

        }
        #endregion

    }
}
