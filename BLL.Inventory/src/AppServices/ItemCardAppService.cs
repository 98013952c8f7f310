/*
 * Handles item cards, each with units, unit barcodes and alternative items, by delegating queries
 * to the item card repository and mapping results to DTOs with AutoMapper. Save runs
 * ValidateBeforeSave on every call and, when editing, ValidateBeforeEditing, which only restricts
 * changes once stock transactions reference the card. Either one throws CustomException at the
 * first broken rule. After validation Save adds or edits, commits and writes the key back to the
 * model. Save and Remove copy the LogData property onto the unit of work before queuing changes.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using Models.Inventory;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using Models.Inventory.Resource;

namespace BLL.Inventory.AppServices
{
    public class ItemCardAppService : IItemCardAppService, ILogData
    {
        #region Private Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
 
        #endregion


        #region Constructor

        public ItemCardAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion

        #region ILogData implementation
        public LogData LogData { get; set; }
        #endregion

        #region Public Methods

        public ItemCardDto GetById(int id)
        {
            var itemCard = _unitOfWork.ItemCardRepo.GetById(id);

            if (itemCard != null)
                return _mapper.Map<ItemCardDto>(itemCard);

            // A missing card raises CustomException instead of returning null.
            throw new CustomException(InventoryCommonRes.ItemCardNotExist);
        }
        public IList<ItemCardDto> GetAll()
        {
            var itemCards = _unitOfWork.ItemCardRepo.GetAll();

            return _mapper.Map<IList<ItemCardDto>>(itemCards);
        }
        public IList<ItemCardDto> GetItemCardHaveBillMaterial()
        {
            var itemCards = _unitOfWork.ItemCardRepo.GetItemCardHaveBillMaterial();

            return _mapper.Map<IList<ItemCardDto>>(itemCards);
        }
        public IList<ItemCardDto> GetAllIncludeForGrid()
        {
            var itemCards = _unitOfWork.ItemCardRepo.GetAllIncludeForGrid();

            return _mapper.Map<IList<ItemCardDto>>(itemCards);
        }

        public IList<ItemCardDto> GetItemCarForRequest(int? srchNatureItemCode, int? srchItemCategoryCode, int? srchItemGroupCode, int? srchItemTypeCode)
        {
            var itemCards = _unitOfWork.ItemCardRepo.GetItemCarForRequest(srchNatureItemCode, srchItemCategoryCode, srchItemGroupCode, srchItemTypeCode);

            return _mapper.Map<IList<ItemCardDto>>(itemCards);
        }

        /// <summary>
        /// Returns true or throws; the checks run in this order: barcodes, units, alternatives,
        /// then the serial number.
        /// </summary>
        private bool ValidateBeforeSave(ItemCardDto model)
        {
            #region ItemCardUnitBarCode Validation 
            if (model.ItemCardUnitBarCode.Count > 0)
            {
                List<string> lstBarcodes = model.ItemCardUnitBarCode.Select(p => p.BarCode).ToList();
                // All the card's barcodes are checked in one repository call, together with the
                // card's own code.
                if (_unitOfWork.ItemCardRepo.CheckBarCodeExistInCard(lstBarcodes, model.ItemCardCode))
                    throw new CustomException(InventoryCommonRes.BarCodeExistInCard);
            }
            #endregion

            #region ItemCardUnit Validation
            // Unit rules, traced: units [{1, factor 1, default}, {2, factor 12}] pass; two
            // defaults fail the next count check; no default, or one default with factor 12, fails
            // the last check, which needs exactly one default unit whose factor is 1.
            if (model.ItemCardUnit.Count == 0)
                throw new CustomException(InventoryCommonRes.ItemCardShouldContianAtLeastOneUnit);

            // A repeated unit code makes the distinct count smaller than the list, e.g. codes [1,
            // 2, 1] give 2 against 3 and throw.
            var distinctCount = model.ItemCardUnit.Select(p => p.ItemUnitCode).Distinct().Count();
            if (model.ItemCardUnit.Count != distinctCount)
                throw new CustomException(InventoryCommonRes.msgDuplicatedItemUnitInItemCardUnit);

            if (model.ItemCardUnit.Count(p => p.IsDefault) > 1)
                throw new CustomException(InventoryCommonRes.msgShouldBeHaveOneUnitDefault);

            if (model.ItemCardUnit.Count(p => p.Factor == 1 && p.IsDefault) != 1)
                throw new CustomException(InventoryCommonRes.msgShouldBeHaveOneUnitDefaultAndFactorEqualOne);
            #endregion

            #region ItemCardAlternative Validation
            if (model.ItemCardAlternative.Count > 0)
            {
                // The same distinct-count check applies to alternative cards; an empty list skips
                // it.
                var ItemCardAlternativeDistinctCount = model.ItemCardAlternative.Select(p => p.AlternativeItemCardCode).Distinct().Count();
                if (model.ItemCardAlternative.Count != ItemCardAlternativeDistinctCount)
                    throw new CustomException(InventoryCommonRes.msgDuplicatedItemdAlternativeInItemCard);
            }
            #endregion

            // The serial check runs last, with the card's own code passed alongside the serial.
            if (_unitOfWork.ItemCardRepo.CheckSerialNoExistInCard(model.ItemCardSerial, model.ItemCardCode))
                throw new CustomException(InventoryCommonRes.msgItemCardCodeAlreadyExist);

            return true;
        }
        /// <summary>
        /// Locks parts of a card once any store transaction refers to it; a card with no
        /// transactions skips every check and returns true.
        /// </summary>
        private bool ValidateBeforeEditing(ItemCardDto model)
        {
            var storeTransactionMasters = _unitOfWork.StoreTransactionRepo.GetStoreTransByItemCode(model.ItemCardCode.GetValueOrDefault()).ToList();
            if (storeTransactionMasters.Count > 0)
            {
                var itemCard = _unitOfWork.ItemCardRepo.GetById(model.ItemCardCode.GetValueOrDefault());

                // The expiry-date flag must stay as stored once stock has moved.
                if (itemCard.HaveExpireDate != model.HaveExpireDate)
                    throw new CustomException(InventoryCommonRes.MsgCantChangeHaveExpireDate);
                
                // FirstOrDefault yields 0 when a side has no default unit, so such a side compares
                // as 0 against the other.
                var oldDefaultItemUnitCode = itemCard.ItemCardUnit.Where(p => p.IsDefault == true).Select(p => p.ItemUnitCode).FirstOrDefault();
                var newDefaultItemUnitCode = model.ItemCardUnit.Where(p => p.IsDefault == true).Select(p => p.ItemUnitCode).FirstOrDefault();

                if (oldDefaultItemUnitCode != newDefaultItemUnitCode)
                    throw new CustomException(InventoryCommonRes.MsgCantChangeDefaultUnit);

                // Collects every unit code this card was moved in across those transactions;
                // Except then leaves the used codes missing from the new unit list, e.g. used [1,
                // 3] against new [1, 2] leaves 3 and throws.
                var usedItemUnits = new List<int>();
                foreach (var item in storeTransactionMasters)
                    usedItemUnits.AddRange(item.StoreTransactionDetails.Where(w => w.ItemCode == model.ItemCardCode).Select(p => p.UnitCode).ToList());

                var itemUnitCodes = model.ItemCardUnit.Select(p => p.ItemUnitCode).ToList();

                if (usedItemUnits.Except(itemUnitCodes).Any())
                   throw new CustomException(InventoryCommonRes.MsgCantDeleteUnit);
            }
            return true;
        }

        public int Save(ItemCardDto model, int id = default(int))
        {
            ValidateBeforeSave(model);
            _unitOfWork.LogData = LogData;

            var itemCardEntity = _mapper.Map<ItemCardDto, DAL.Inventory.Entities.ItemCard>(model);

            // An id of 0 adds the card without the editing checks; any other id edits that record.
            if (id == 0)
            {
                _unitOfWork.ItemCardRepo.Add(itemCardEntity);
            }
            else
            {
                // The id argument, not the model, decides which record is edited, and
                // ValidateBeforeEditing reads model.ItemCardCode, so the model carries it too.
                itemCardEntity.ItemCardCode = id;
                model.ItemCardCode = id;
                ValidateBeforeEditing(model);
                _unitOfWork.ItemCardRepo.Edit(itemCardEntity); 
            }

            var result = _unitOfWork.Commit();
            // After Commit the entity's key is written back so the caller can read the stored
            // code; the method returns Commit's result.
            model.ItemCardCode = itemCardEntity.ItemCardCode;

            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var itemCardEntity = _unitOfWork.ItemCardRepo.GetById(id);

            // Deleting an unknown card throws before anything is removed or committed.
            if (itemCardEntity == null)
                throw new CustomException(InventoryCommonRes.ItemCardNotExist);

            _unitOfWork.ItemCardRepo.Remove(itemCardEntity);

            return _unitOfWork.Commit();
        }

        public ItemCardUnitBarCodeDto GetItemCardUnitByBarCode(string barCode)
        {
            // The barcode lookup is mapped as returned, with no not-found check here.
            var itemCardUnitBarCode = _unitOfWork.ItemCardRepo.GetItemCardUnitByBarCode(barCode);

            return _mapper.Map<ItemCardUnitBarCodeDto>(itemCardUnitBarCode);
        }
        public double GetItemCardUnitPrice(int itemCardCode, int itemUnitCode,  int shownPrice)
        {
           return _unitOfWork.ItemCardRepo.GetItemCardUnitPrice(itemCardCode, itemUnitCode, shownPrice);
        }

        public List<ItemUnitDto> GetItemUnitByCard(int itemCardCode)
        {
            var result= _unitOfWork.ItemCardRepo.GetItemUnitByCard(itemCardCode);
            // Only a null result throws; an empty unit list maps to an empty DTO list.
            if (result != null)
                return _mapper.Map<List<ItemUnitDto> >(result);
           
            throw new CustomException(InventoryCommonRes.ItemUnitNotExist);
        }
        public List<ItemCardDto> GetItemCardsByCodesList(List<int> itemCardCodes)
        {
            var result = _unitOfWork.ItemCardRepo.GetItemCardsByCodesList(itemCardCodes);
            // As with units, only a null result throws; codes with no matching card do not raise
            // an error here.
            if (result != null)
                return _mapper.Map<List<ItemCardDto> >(result);
            
            throw new CustomException(InventoryCommonRes.ItemCardNotExist);
        }
        public int GetDefaultItemUnitByCard(int itemCardCode)
        {
            return _unitOfWork.ItemCardRepo.GetDefaultItemUnitByCard(itemCardCode);
        }

        public List<ItemCardDto> GetItemCard(string itemCode, string itemCardName, int? natureItemCode, int? itemCategoryCode, int? itemGroupCode, int? itemTypeCode, string barCode)
        {
             var itemCard = _unitOfWork.ItemCardRepo.GetItemCard(itemCode, itemCardName, natureItemCode, itemCategoryCode, itemGroupCode, itemTypeCode, barCode);

            return _mapper.Map<List<ItemCardDto>>(itemCard);
        }
        /// <summary>
        /// The next serial is returned as a string here, while the bill-of-material service returns
        /// an int.
        /// </summary>
        public string GetNextSerialNo()
        {
            return _unitOfWork.ItemCardRepo.GetNextSerialNo();
        }
        #endregion
    }
}
