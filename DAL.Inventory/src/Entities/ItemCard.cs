/*
 * Models an inventory item card, the entity that units, barcodes, alternatives, bills of
 * materials, store transaction lines, weighted average costs, stocktaking lines and purchase
 * quotation and order lines point back to. Each card holds one nature, category, group and type
 * code, plus optional stock limits and expiry settings. Through the navigation properties, code
 * can reach related rows from either side. New cards get an empty CreateModify audit from the
 * constructor.
 */
using System.Collections.Generic;
using SharedKernel.Global.Entities;
using DAL.Inventory.Entities.Purchases;

namespace DAL.Inventory.Entities
{
    public class ItemCard
    {
        public int ItemCardCode { get; set; }
        public string ItemCardSerial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        /// <summary>
        /// These four codes are int, not int?, so every card holds a value for nature, category,
        /// group and type.
        /// </summary>
        public int NatureItemCode { get; set; }
        public int ItemCategoryCode { get; set; }
        public int ItemGroupCode { get; set; }
        public int ItemTypeCode { get; set; }
        public string ItemImage { get; set; }
        public bool IsActive { get; set; }
        public bool HaveExpireDate { get; set; }
        /// <summary>
        /// The nullable doubles from here to OverdraftQuantity can be left empty, unlike the bool
        /// flags beside them.
        /// </summary>
        public double? ExpireAlarm { get; set; }
        public double? MinimumUnit { get; set; }
        public double? MaximumUnit { get; set; }
        public double? DemandLimit { get; set; }
        public double? SlackPeriod { get; set; }
        public bool Overdraft { get; set; }
        public double? OverdraftQuantity { get; set; }
        public bool ShowInRequest { get; set; }
        public int SortNo { get; set; }

        /// <summary>
        /// Navigation collections are virtual, which lets Entity Framework Core load them lazily
        /// when lazy-loading proxies are enabled.
        /// </summary>
        public virtual ICollection<ItemCardUnit> ItemCardUnit { get; set; }
        public virtual ICollection<ItemCardUnitBarCode> ItemCardUnitBarCode { get; set; }
        public virtual ICollection<ItemCardAlternative> ItemCardAlternative { get; set; }
        public virtual ICollection<BillMaterial> BillMaterial { get; set; }
        public virtual ICollection<BillMaterialItemContent> BillMaterialItemContent { get; set; }
        public virtual ICollection<StoreTransactionDetail> StoreTransactionDetails { get; set; }
        public virtual ICollection<StoreItemWeightedAverageCost> StoreItemWeightedAverageCosts { get; set; }
        public virtual ICollection<StocktakingDetail> StocktakingDetails { get; set; }
        public virtual ICollection<PurchasesQuotationDetail> PurchasesQuotationDetails { get; set; }
        public virtual ICollection<PurchasesOrderDetail> PurchasesOrderDetails { get; set; }

        public virtual NatureItem NatureItem { get; set; }
        public virtual ItemCategory ItemCategory { get; set; }
        public virtual ItemGroup ItemGroup { get; set; }
        public virtual ItemType ItemType { get; set; }
        public virtual CreateModify Audit { get; set; }

        public ItemCard()
        {
            // Setting Audit here keeps it from being null on a card built in code.
            Audit = new CreateModify();
        }
    }
}
