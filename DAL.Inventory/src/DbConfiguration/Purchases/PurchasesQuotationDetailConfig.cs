/*
 * Maps quotation lines to Inv.PurchasesQuotationDetails, where each line ties a quotation to an
 * item card and an item unit and carries required quantity and price values. All three links use
 * Restrict, so none of those parents can be deleted while lines reference them.
 */
using DAL.Inventory.Entities.Purchases;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Inventory.DbConfiguration.Purchases
{
    public class PurchasesQuotationDetailConfig : IEntityTypeConfiguration<PurchasesQuotationDetail>
    {
        #region Methods
        /// <summary>
        /// The decimal columns get no precision here, and TotalPrice is stored as given rather than
        /// computed from Quantity and UnitPrice.
        /// </summary>
        public void Configure(EntityTypeBuilder<PurchasesQuotationDetail> builder)
        {
            builder.ToTable("PurchasesQuotationDetails", "Inv");

            // Primary key
            builder.HasKey(c => c.PurchasesQuotationDetailCode);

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


            // Relationships
            builder.HasOne(r => r.PurchasesQuotation)
                .WithMany(r => r.PurchasesQuotationDetails)
                .HasForeignKey(f => f.PurchasesQuotationCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(r => r.ItemCard)
                .WithMany(r => r.PurchasesQuotationDetails)
                .HasForeignKey(f => f.ItemCardCode)
                .OnDelete(DeleteBehavior.Restrict);

            // The item unit is a separate foreign key from the item card, and this mapping does
            // not check that the unit belongs to the chosen card.
            builder.HasOne(r => r.ItemUnit)
                .WithMany(r => r.PurchasesQuotationDetails)
                .HasForeignKey(f => f.ItemUnitCode)
                .OnDelete(DeleteBehavior.Restrict);

        }
        #endregion

    }
}
