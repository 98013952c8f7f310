/*
 * Declares data access for item cards together with their units, barcodes and prices. It provides
 * list reads, a grid read and filtered reads, lookups by code, code list, barcode or unit, and
 * existence checks on units, types, groups, barcodes and serials, plus string serial numbering.
 * Several members return the concrete ItemCard, ItemUnit or ItemCardUnit entities instead of the
 * TItemCard type parameter.
 */
using DAL.Inventory.Entities;
using SST.ArchitectureBase.IRepositories;
using System;
using System.Collections.Generic;

namespace DAL.Inventory.IRepositories
{
    public interface IItemCardRepo<TItemCard>: IDisposable, IDomainRepository<TItemCard>
    {
        IEnumerable<TItemCard> GetAll();
        IEnumerable<TItemCard> GetAllIncludeForGrid();
        /// <summary>
        /// All four filter codes are nullable.
        /// </summary>
        IEnumerable<TItemCard> GetItemCarForRequest(int? srchNatureItemCode, int? srchItemCategoryCode, int? srchItemGroupCode, int? srchItemTypeCode);
        IEnumerable<TItemCard> GetItemCardHaveBillMaterial();
        TItemCard GetById(int id);
        List<ItemCard> GetByIds(List<int> codesList);
        bool CheckUnitExistInCard(int itemCardCode, int itemUnitCode);
        List<ItemUnit> GetItemUnitByCard(int itemCardCode);
        List<ItemCard> GetItemCardsByCodesList(List<int> itemCardCodes);
        int GetDefaultItemUnitByCard(int itemCardCode);
        ItemCardUnitBarCode GetItemCardUnitByBarCode(string barCode);
        List<ItemCardUnit> GetItemCardUnitByItemCode(int itemCardCode);
        bool ItemTypeExistInCard(int itemTypeCode);
        bool ItemGroupExistInCard(int itemGroupCode);
        IEnumerable<ItemCard> GetItemCard(string itemCode, string itemCardName, int? natureItemCode, int? itemCategoryCode, int? itemGroupCode, int? itemTypeCode, string barCode);
        /// <summary>
        /// Checks a whole list of barcodes in one call, against an optional card code.
        /// </summary>
        bool CheckBarCodeExistInCard(List<string> barCodes, int? itemCardCode);
        bool CheckSerialNoExistInCard(string itemCardSerial, int? itemCardCode);
        string GetNextSerialNo();
        /// <summary>
        /// Returns a double for one card and unit pair; shownPrice is passed as an int.
        /// </summary>
        double GetItemCardUnitPrice(int itemCardCode, int itemUnitCode, int shownPrice);
        ItemCardUnit GetItemCardUnit(int itemCardCode, int itemUnitCode);
    }
}
