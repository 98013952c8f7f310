/*
 * Contract for stocktaking: master records filtered by store and date, lookup by id, item detail
 * rows for a store and date with nullable classification filters, and save and remove.
 */
using Models.Inventory;
using System;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
    public interface IStocktakingAppService:ILogData
    {
        List<StocktakingMasterDto> GetAll(int? storeCode, DateTime? stocktakingDate);
        StocktakingMasterDto GetById(int id);
        List<StocktakingDetailDto> GetItems(int storeCode, DateTime stocktakingDate, int? itemNatureCode
            , int? itemCategoryCode, int? itemGroupCode, int? itemTypeCode);
        int Save(StocktakingMasterDto model);
        int Remove(int id);

    }
}
