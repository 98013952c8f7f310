/*
 * Models a unit of measure with English and Arabic names. It is the other side of every unit-based
 * link here: item card units and barcodes, bill-of-materials headers and lines, store transaction
 * and stocktaking details, and purchase quotation and order details.
 */
using System.Collections.Generic;
using SharedKernel.Global.Entities;
using DAL.Inventory.Entities.Purchases;

namespace DAL.Inventory.Entities
{
    public class ItemUnit
    {
        public int ItemUnitCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<ItemCardUnit> ItemCardUnit { get; set; }
        public virtual ICollection<ItemCardUnitBarCode> ItemCardUnitBarCode { get; set; }
        public virtual ICollection<BillMaterial> BillMaterial { get; set; }
        public virtual ICollection<BillMaterialItemContent> BillMaterialItemContent { get; set; }
        public virtual ICollection<StoreTransactionDetail> StoreTransactionDetails { get; set; }
        public virtual ICollection<StocktakingDetail> StocktakingDetails { get; set; }
        public virtual ICollection<PurchasesQuotationDetail> PurchasesQuotationDetails { get; set; }
        public virtual ICollection<PurchasesOrderDetail> PurchasesOrderDetails { get; set; }

        public ItemUnit()
        {
            // Audit is set here so a unit created in code has a CreateModify before saving.
            Audit = new CreateModify();
        }
    }
}
