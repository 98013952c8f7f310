/*
 * Reads, saves and deletes purchase quotations through the unit of work's PurchasesQuotationRepo,
 * using AutoMapper to convert between entities and DTOs. Lookups throw NotExistException when the
 * repository returns null. Writes copy LogData onto the unit of work, stage one change and return
 * the Commit result. GetByConslidatedCodeForCompare builds the per-supplier price rows used to
 * choose suppliers and marks the cheapest price for each item.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using BLL.Inventory._IAppServices.Purchases;
using DAL.Inventory;
using DAL.Inventory.Entities.Purchases;
using Models.Inventory.Purchases;
using Models.Inventory.Resource;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL.Inventory.AppServices.Purchases
{
    public class PurchasesQuotationAppService : IPurchasesQuotationAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public PurchasesQuotationAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public PurchasesQuotationDto GetById(int id)
        {
            PurchasesQuotation purchasesQuotation = _unitOfWork.PurchasesQuotationRepo.GetById(id);

            return purchasesQuotation != null ?
                _mapper.Map<PurchasesQuotationDto>(purchasesQuotation) :
                throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesQuotationNotExist);
        }

        public IList<PurchasesQuotationDto> GetAll(int? supplierCode, int? conslidatedPurchasesRequestCode, DateTime? fromPurchasesQuotationDate, DateTime? toPurchasesQuotationDate, DateTime? fromShipmentDate, DateTime? toShipmentDate)
        {
            IEnumerable<PurchasesQuotation> result = _unitOfWork.PurchasesQuotationRepo
                .GetAll(supplierCode, conslidatedPurchasesRequestCode, fromPurchasesQuotationDate, toPurchasesQuotationDate, fromShipmentDate, toShipmentDate);

            // Only a null repository result throws. An empty match maps to an empty list.
            return result != null ?
                _mapper.Map<IList<PurchasesQuotationDto>>(result) :
                throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesQuotationNotExist);
        }

        /// <summary>
        /// Returns every quoted line for a consolidated request, each flagged IsBest when no line
        /// for the same item has a lower UnitPrice.
        /// </summary>
        public IList<ComparePurchasesQuotationDetailDto> GetByConslidatedCodeForCompare(int conslidatedPurchasesRequestCode)
        {
            var result = _unitOfWork.PurchasesQuotationRepo.GetByConslidatedCodeForCompare(conslidatedPurchasesRequestCode);

            var list = result != null ? _mapper.Map<List<ComparePurchasesQuotationDetailDto>>(result) : throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesQuotationNotExist);

            // Example: if item 10 is quoted at 5, 3 and 3, the rows get IsBest false, true and
            // true, so tied lowest prices are all marked. Each row rescans the whole list.
            list.ForEach(p => p.IsBest = list.Where(x => x.ItemCardCode == p.ItemCardCode).Min(x => x.UnitPrice) == p.UnitPrice);

            return list;
        }

        public IList<PurchasesQuotationDetailDto> GetPurchasesQuotationDetails(int purchasesQuotationCode)
        {
            List<PurchasesQuotationDetail> purchasesQuotationDetails = _unitOfWork.PurchasesQuotationRepo.GetPurchasesQuotationDetails(purchasesQuotationCode);

            return purchasesQuotationDetails != null ?
                _mapper.Map<IList<PurchasesQuotationDetailDto>>(purchasesQuotationDetails) :
                throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesQuotationNotExist);
        }

        /// <summary>
        /// Adds a new quotation when id is 0, otherwise replaces the quotation with that code.
        /// After Commit, the stored code is written back to model.PurchasesQuotationCode.
        /// </summary>
        public int Save(PurchasesQuotationDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            // Mapping happens before the duplicate check. Any quotation the repository returns for
            // this id, supplier and consolidated request rejects the save with ConflictException
            // before anything is staged.
            PurchasesQuotation purchasesQuotation = _mapper.Map<PurchasesQuotationDto, PurchasesQuotation>(model);

            //Validate duplicated record
            if (_unitOfWork.PurchasesQuotationRepo.GetPurchasesQuotationByCodeSupplierConslidated(id, model.SupplierCode, model.ConslidatedPurchasesRequestCode) != null)
                throw new DALTATO.Exceptions.ConflictException(InventoryCommonRes.DuplicatedConslidatedPurchasesRequestWithVendor);

            if (id == 0)
                _unitOfWork.PurchasesQuotationRepo.Add(purchasesQuotation);
            else
            {
                // The key comes from id and overrides any code set in the DTO.
                purchasesQuotation.PurchasesQuotationCode = id;
                _unitOfWork.PurchasesQuotationRepo.Edit(purchasesQuotation);
            }

            int res = _unitOfWork.Commit();
            model.PurchasesQuotationCode = purchasesQuotation.PurchasesQuotationCode;
            return res;
        }

        /// <summary>
        /// Throws NotExistException for an unknown code. Otherwise it deletes the quotation and
        /// returns the Commit result.
        /// </summary>
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            PurchasesQuotation purchasesQuotation = _unitOfWork.PurchasesQuotationRepo.GetById(id);

            if (purchasesQuotation == null)
                throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesQuotationNotExist);

            _unitOfWork.PurchasesQuotationRepo.Remove(purchasesQuotation);
            return _unitOfWork.Commit();
        }

    }
}
