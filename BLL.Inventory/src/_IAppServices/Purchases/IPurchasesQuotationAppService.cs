/*
 * Declares purchases quotation operations on top of ILogData: single and filtered reads, detail
 * lines by quotation code, save, removal, and comparison rows for each consolidated request.
 */
#region

using Models.Inventory.Purchases;
using System;
using System.Collections.Generic;

#endregion

namespace BLL.Inventory._IAppServices.Purchases
{
    public interface IPurchasesQuotationAppService: ILogData
    {

        PurchasesQuotationDto GetById(int id);


        /// <summary>
        /// Returns comparison detail rows keyed by consolidated request code, the same code that
        /// IPurchasesOrderAppService.GetAll accepts as a filter.
        /// </summary>
        IList<ComparePurchasesQuotationDetailDto> GetByConslidatedCodeForCompare(int conslidatedPurchasesRequestCode);

        IList<PurchasesQuotationDto> GetAll(int? supplierCode, int? conslidatedPurchasesRequestCode, DateTime? fromPurchasesQuotationDate, DateTime? toPurchasesQuotationDate, DateTime? fromShipmentDate, DateTime? toShipmentDate);

        IList<PurchasesQuotationDetailDto> GetPurchasesQuotationDetails(int purchasesQuotationCode);

        int Save(PurchasesQuotationDto model, int id = 0);

        int Remove(int id);
    }
}
