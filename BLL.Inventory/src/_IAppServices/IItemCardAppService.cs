/*
 * Contract for item cards: CRUD, several filtered searches, unit lookups per card, barcode lookup
 * and price retrieval, with LogData from ILogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
    public interface IItemCardAppService:ILogData
    {
        ItemCardDto GetById(int id);
        IList<ItemCardDto> GetAll();
        IList<ItemCardDto> GetAllIncludeForGrid();
        IList<ItemCardDto> GetItemCarForRequest(int? srchNatureItemCode, int? srchItemCategoryCode, int? srchItemGroupCode, int? srchItemTypeCode);
        IList<ItemCardDto> GetItemCardHaveBillMaterial();
        int Save(ItemCardDto model, int id = 0);
        int Remove(int id);
        List<ItemUnitDto> GetItemUnitByCard(int itemCardCode);
        List<ItemCardDto> GetItemCardsByCodesList(List<int> itemCardCodes);
        int GetDefaultItemUnitByCard(int itemCardCode);
        /// <summary>
        /// Every numeric filter is a nullable int; the text filters, barCode included, are strings.
        /// </summary>
        List<ItemCardDto> GetItemCard(string itemCode, string itemCardName, int? natureItemCode, int? itemCategoryCode, int? itemGroupCode, int? itemTypeCode,string barCode);
        string GetNextSerialNo();
        ItemCardUnitBarCodeDto GetItemCardUnitByBarCode(string barCode);
        /// <summary>
        /// The price is returned as a double, chosen by card, unit and an int shownPrice argument.
        /// </summary>
        double GetItemCardUnitPrice(int itemCardCode, int itemUnitCode, int shownPrice);
    }
}
