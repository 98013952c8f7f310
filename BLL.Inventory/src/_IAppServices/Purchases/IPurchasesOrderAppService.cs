/*
 * Declares purchases order operations on top of ILogData: detail lines by order code, single and
 * filtered reads, save, removal, saving a signature, and saving from a quotation comparison.
 */
#region

using Models.Inventory.Purchases;
using System;
using System.Collections.Generic;

#endregion

namespace BLL.Inventory._IAppServices.Purchases
{
    public interface IPurchasesOrderAppService: ILogData
    {
        IList<PurchasesOrderDetailDto> GetPurchasesOrderDetails(int purchasesOrderCode);

        PurchasesOrderDto GetById(int id);

        /// <summary>
        /// All six filters are nullable, so any of them may be passed as null.
        /// </summary>
        IList<PurchasesOrderDto> GetAll(int? supplierCode, int? conslidatedPurchasesRequestCode, DateTime? fromPurchasesOrderDate, DateTime? toPurchasesOrderDate, DateTime? fromShipmentDate, DateTime? toShipmentDate);

        int Save(PurchasesOrderDto model, int id = 0);

        int Remove(int id);

        int SavePurchasesOrderSignature(PurchasesOrderSignatureDto model);

        int SaveFromCompare(ComparePurchasesQuotationDto comparePurchasesQuotation);
    }
}
