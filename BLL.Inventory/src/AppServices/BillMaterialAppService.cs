/*
 * Reads, validates, saves and deletes bills of material. Each bill is a product item card with a
 * unit, a serial number and a list of content lines. The code calls repositories on the shared
 * unit of work and maps entities to and from DTOs with AutoMapper. Save first runs
 * ValidateBeforeSave, which throws at the first broken rule, then adds or edits and commits;
 * Remove looks the record up and commits its deletion. Save and Remove copy the LogData property
 * onto the unit of work before queuing changes, so it should be set before they are called.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using DAL.Inventory;
using Models.Inventory;
using Models.Inventory.Resource;
using System.Globalization;
using SharedKernel.Inventory;

namespace BLL.Inventory.AppServices
{
    public class BillMaterialAppService : IBillMaterialAppService, ILogData
    {
        #region Private Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
         
        #endregion

        #region Constructor

        public BillMaterialAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion

        #region ILogData implementation
        public LogData LogData { get; set; }
        #endregion

        #region Public Methods

        public BillMaterialDto GetById(int id)
        {
            var billMaterial = _unitOfWork.BillMaterialRepo.GetById(id);

            if (billMaterial != null)
                return _mapper.Map<BillMaterialDto>(billMaterial);

            // A missing record raises CustomException instead of returning null, so callers never
            // receive a null DTO.
            throw new CustomException(InventoryCommonRes.BillMaterialNotExist);
        }

        public IList<BillMaterialDto> GetAll()
        {
            // No filtering happens here; every record the repository returns is mapped.
            var billMaterialList = _unitOfWork.BillMaterialRepo.GetAll();

            return _mapper.Map<IList<BillMaterialDto>>(billMaterialList);
        }

        /// <summary>
        /// Returns true when every rule passes and otherwise throws CustomException at the first
        /// failure, so the order below decides which message the user sees: header rules first,
        /// then each content line, then the serial number.
        /// </summary>
        private bool ValidateBeforeSave(BillMaterialDto model)
        {
            #region Master Validation
            var itemCard = _unitOfWork.ItemCardRepo.GetById(model.ItemCardCode);

            // The product being described must be semi-finished or finished; a raw material cannot
            // have its own bill here.
            if (itemCard.NatureItemCode != (int)NatureItemType.SemiFinish && itemCard.NatureItemCode != (int)NatureItemType.FinishProduct)
                throw new CustomException(BillMaterialRes.ItemCardShouldBeSimiFinishOrFinishProduct);

            if (_unitOfWork.BillMaterialRepo.ItemCardExistInBillMaterial(model.BillMaterialCode, model.ItemCardCode))
                throw new CustomException(BillMaterialRes.ItemCardExistInActiveBillMaterial);

            // The header's chosen unit must be one of the units defined on its own item card.
            if (!_unitOfWork.ItemCardRepo.CheckUnitExistInCard(model.ItemCardCode, model.ItemUnitCode))
                throw new CustomException(BillMaterialRes.ItemUnitNotExistInItemCard);
            #endregion

            #region Detail Validation
            foreach (var item in model.BillMaterialItemContent)
            {
                var checkUnitExistInCard = _unitOfWork.ItemCardRepo.CheckUnitExistInCard(item.ItemCardCode, item.ItemUnitCode);
                if (!checkUnitExistInCard)
                {
                    // When a content line's unit is not on its card, the message names the card
                    // and lists the card's units, in Arabic names when the current culture is
                    // ar-EG and plain names otherwise; each name is prefixed by a comma, so two
                    // units give ",Box,Piece".
                    string Units = null;
                    var itemUnits = _unitOfWork.ItemCardRepo.GetItemUnitByCard(item.ItemCardCode);
                    var contentItemCard = _unitOfWork.ItemCardRepo.GetById(item.ItemCardCode);

                    var lang = CultureInfo.CurrentCulture.Name;
                    foreach (var itemUnit in itemUnits)
                        Units += "," + (lang == "ar-EG" ? itemUnit.Arabic_Name : itemUnit.Name);

                    var itemCardName = "," + (lang == "ar-EG" ? contentItemCard.Arabic_Name : contentItemCard.Name);

                    throw new CustomException(string.Format(BillMaterialRes.ItemUnitNotExistInItemCard, itemCardName, Units));
                }

                var InteliItemCard = _unitOfWork.ItemCardRepo.GetById(item.ItemCardCode);

                // Content lines may only be semi-finished items or raw materials, so a finished
                // product cannot be used as an ingredient.
                if (InteliItemCard.NatureItemCode != (int)NatureItemType.SemiFinish && InteliItemCard.NatureItemCode != (int)NatureItemType.RawMaterial)
                    throw new CustomException(BillMaterialRes.ItemContentCardShouldBeSimiFinishOrRawMaterial);
            }
            #endregion

            // Both the serial and the bill's own code are passed to the repository check.
            if (_unitOfWork.BillMaterialRepo.CheckSerialNoExistInBillMaterial(model.SerialNo, model.BillMaterialCode))
                throw new CustomException(InventoryCommonRes.msgSerialNoAlreadyExist);

            return true;
        }

        public int Save(BillMaterialDto model, int id = default(int))
        {
            // The log data must reach the unit of work before Commit, which is why it is copied
            // first.
            _unitOfWork.LogData = LogData;

            ValidateBeforeSave(model);

            var billMaterialEntity = _mapper.Map<BillMaterialDto, DAL.Inventory.Entities.BillMaterial>(model);

            // An id of 0, the default, means insert; any other value edits that record, and the id
            // overrides whatever code the model carried.
            if (id == 0)
            {
                _unitOfWork.BillMaterialRepo.Add(billMaterialEntity);
            }
            else
            {
                billMaterialEntity.BillMaterialCode = id;

                _unitOfWork.BillMaterialRepo.Edit(billMaterialEntity);
            }

            var result = _unitOfWork.Commit();
            // The entity's code is copied back to the model after Commit so the caller can read
            // the saved record's key; the return value is whatever Commit reports.
            model.BillMaterialCode = billMaterialEntity.BillMaterialCode;

            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var billMaterialEntity = _unitOfWork.BillMaterialRepo.GetById(id);

            // Deleting a missing record throws rather than committing nothing.
            if (billMaterialEntity == null)
                throw new CustomException(InventoryCommonRes.BillMaterialNotExist);

            _unitOfWork.BillMaterialRepo.Remove(billMaterialEntity);

            return _unitOfWork.Commit();
        }

        public List<BillMaterialDto> GetBillMaterial(int? serialNo, DateTime? date, int? itemCardCode, int? itemUnitCode)
        {
            var model = _unitOfWork.BillMaterialRepo.GetBillMaterial(serialNo, date, itemCardCode, itemUnitCode);

            return _mapper.Map<List<BillMaterialDto>>(model);
        }

        public int GetNextSerialNo()
        {
            return _unitOfWork.BillMaterialRepo.GetNextSerialNo();
        }

        #endregion
    }
}
