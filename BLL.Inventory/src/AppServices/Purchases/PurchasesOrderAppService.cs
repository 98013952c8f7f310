/*
 * Reads, creates, edits, signs and deletes purchase orders through the unit of work's
 * PurchasesOrderRepo, using AutoMapper to convert between entities and DTOs. Lookups throw
 * NotExistException when the repository returns null. Each write method copies LogData onto the
 * unit of work, stages its changes and returns the result of a single Commit. Save and
 * SaveFromCompare both pass DTOs through SetStatusProps before mapping, so the approval status is
 * set on the DTO and carried into the entity.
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
    public class PurchasesOrderAppService : IPurchasesOrderAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Each write method copies this onto the unit of work before staging changes, so the
        /// commit runs with the caller's logging context.
        /// </summary>
        public LogData LogData { get; set; }

        public PurchasesOrderAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public PurchasesOrderDto GetById(int id)
        {
            PurchasesOrder purchasesOrder = _unitOfWork.PurchasesOrderRepo.GetById(id);

            return purchasesOrder != null ?
                _mapper.Map<PurchasesOrderDto>(purchasesOrder) :
                throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesOrderNotExist);
        }

        public IList<PurchasesOrderDto> GetAll(int? supplierCode, int? conslidatedPurchasesRequestCode, DateTime? fromPurchasesOrderDate, DateTime? toPurchasesOrderDate, DateTime? fromShipmentDate, DateTime? toShipmentDate)
        {
            IEnumerable<PurchasesOrder> result = _unitOfWork.PurchasesOrderRepo
                .GetAll(supplierCode, conslidatedPurchasesRequestCode, fromPurchasesOrderDate, toPurchasesOrderDate, fromShipmentDate, toShipmentDate);

            // Null filters go to the repository unchanged. Only a null result throws, while an
            // empty result maps to an empty list.
            return result != null ?
                _mapper.Map<IList<PurchasesOrderDto>>(result) :
                throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesOrderNotExist);
        }

        public IList<PurchasesOrderDetailDto> GetPurchasesOrderDetails(int purchasesOrderCode)
        {
            List<PurchasesOrderDetail> purchasesOrderDetails = _unitOfWork.PurchasesOrderRepo.GetPurchasesOrderDetails(purchasesOrderCode);

            return purchasesOrderDetails != null ?
                _mapper.Map<IList<PurchasesOrderDetailDto>>(purchasesOrderDetails) :
                throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesOrderNotExist);
        }

        /// <summary>
        /// Sets the approval status on the DTO and on each of its detail lines. Both branches call
        /// ForEach on PurchasesOrderDetails, so that list must not be null.
        /// </summary>
        private void SetStatusProps(PurchasesOrderDto model)
        {
            // An order that already has a code becomes NotApproved, and so does any order when the
            // repository reports that approval is required. This branch does not set StatusBy or
            // StatusDate.
            if (model.PurchasesOrderCode != null || _unitOfWork.PurchasesOrderRepo.GetIsPurchasesOrderNeedApprove() == true)
            {
                model.Status = (byte)Enums.PurchasesStatus.NotApproved;
                model.PurchasesOrderDetails.ForEach(x => x.Status = (byte)Enums.PurchasesStatus.NotApproved);
            }
            else
            {
                // This branch runs only when PurchasesOrderCode is null, so isEdit is false here.
                // CreatedBy and CreationDate from Audit become the status author and date for the
                // header and every detail.
                bool isEdit = model.PurchasesOrderCode != null;
                model.StatusBy = isEdit ? model.Audit.ModifiedBy : model.Audit.CreatedBy;
                model.StatusDate = isEdit ? model.Audit.ModificationDate : model.Audit.CreationDate;
                model.Status = (byte)Enums.PurchasesStatus.Approved;

                model.PurchasesOrderDetails.ForEach(x =>
                {
                    x.StatusBy = isEdit ? model.Audit.ModifiedBy : model.Audit.CreatedBy;
                    x.StatusDate = isEdit ? model.Audit.ModificationDate : model.Audit.CreationDate;
                    x.Status = (byte)Enums.PurchasesStatus.Approved;
                });
            }
        }

        /// <summary>
        /// Adds a new order when id is 0, otherwise replaces the order with that code. Returns the
        /// Commit result.
        /// </summary>
        public int Save(PurchasesOrderDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            // Runs before mapping so the status fields end up in the entity, and it also changes
            // the caller's DTO. It reads model.PurchasesOrderCode rather than id, so an edit whose
            // DTO has no code gets the status rules for a new order.
            SetStatusProps(model);

            PurchasesOrder purchasesOrder = _mapper.Map<PurchasesOrderDto, PurchasesOrder>(model);

            // This check runs for every save, including id 0. An order already referenced by store
            // transactions is rejected with ConflictException.
            if(_unitOfWork.PurchasesOrderRepo.IsPurchasesOrderHasStoreTransactions(id))
                throw new DALTATO.Exceptions.ConflictException(InventoryCommonRes.PurchasesOrderHasStoreTransactions);

            if (id == 0)
                _unitOfWork.PurchasesOrderRepo.Add(purchasesOrder);
            else
            {
                //Check if this purchases order is based on purchases quotation, then no edit
                PurchasesOrderDto getPurchasesOrderRes = GetById(id);

                // GetById throws NotExistException for an unknown id. An existing order can be
                // edited only if it has no quotation code and is still NotApproved.
                if (getPurchasesOrderRes.PurchasesQuotationCode != null)
                    throw new DALTATO.Exceptions.ConflictException(InventoryCommonRes.PurchasesOrderNotEditable);

                if (getPurchasesOrderRes.Status != (byte)Enums.PurchasesStatus.NotApproved)
                    throw new DALTATO.Exceptions.ConflictException(InventoryCommonRes.PurchasesOrderNotEditable);

                purchasesOrder.PurchasesOrderCode = id;
                _unitOfWork.PurchasesOrderRepo.Edit(purchasesOrder);
            }

            int res = _unitOfWork.Commit();
            // This is read after Commit so that a code generated for a new order reaches the
            // caller through the DTO.
            model.PurchasesOrderCode = purchasesOrder.PurchasesOrderCode;
            return res;
        }

        /// <summary>
        /// Records an approval decision. The partial entity carries only the code and the status
        /// fields from model, and the repository receives both the loaded order and this partial
        /// entity.
        /// </summary>
        public int SavePurchasesOrderSignature(PurchasesOrderSignatureDto model)
        {
            _unitOfWork.LogData = LogData;

            PurchasesOrder purchasesOrder = _unitOfWork.PurchasesOrderRepo.GetById(model.PurchasesOrderCode);

            if(purchasesOrder == null)
                throw new DALTATO.Exceptions.CustomException(InventoryCommonRes.PurchasesOrderNotExist);

            PurchasesOrder newPurchasesOrder = new PurchasesOrder()
            {
                PurchasesOrderCode = model.PurchasesOrderCode,
                Status = model.Status,
                StatusBy = model.StatusBy,
                StatusDate = model.StatusDate,
                StatusComment = model.StatusComment
            };

            _unitOfWork.PurchasesOrderRepo.SavePurchasesOrderSignature(purchasesOrder, newPurchasesOrder);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Builds purchase orders from a quotation comparison. Before anything is staged, it
        /// requires at least one selected line, and a null model or a null list also fails this
        /// check. It then rejects any item code selected more than once and requires every item
        /// quoted under the consolidated request to be selected.
        /// </summary>
        public int SaveFromCompare(ComparePurchasesQuotationDto comparePurchasesQuotation)
        {
            //Must contain at least one item detail selected
            if (comparePurchasesQuotation?.ComparePurchasesQuotationDetails?.Any() != true)
                throw new DALTATO.Exceptions.DependencyException(InventoryCommonRes.PurchasesQuotationCompareNoItemsSelected);

            //Items Item Card Code can not be redundant
            if (comparePurchasesQuotation.ComparePurchasesQuotationDetails
                    .GroupBy(p => p.ItemCardCode)
                    .Any(p => p.Count() > 1))
                throw new DALTATO.Exceptions.ConflictException(InventoryCommonRes.PurchasesQuotationCompareItemSelectedManyTimes);

            //All items must be selected
            List<int> allItems = _unitOfWork.PurchasesQuotationRepo
                .GetByConslidatedCodeForCompare(comparePurchasesQuotation.ConslidatedPurchasesRequestCode)
                .Select(p => p.ItemCardCode)
                .Distinct().ToList();

            IEnumerable<int> detailsItemCodes = comparePurchasesQuotation.ComparePurchasesQuotationDetails
                    .Select(p => p.ItemCardCode);

            // Example: if the quotations for the request cover items 5 and 7, selecting only item
            // 5 throws, while selecting 5 and 7 from any suppliers passes.
            if (!allItems.All(p => detailsItemCodes.Contains(p)))
                throw new DALTATO.Exceptions.ConflictException(InventoryCommonRes.PurchasesQuotationCompareNotAllItemsWereSelected);

            _unitOfWork.LogData = LogData;

            // One order is built per supplier. For example, items 1 and 3 from supplier A and item
            // 2 from supplier B give two orders: A with two details and B with one.
            List<IGrouping<int, ComparePurchasesQuotationDetailDto>> purchasesQuotationBySupplier =
                comparePurchasesQuotation.ComparePurchasesQuotationDetails.GroupBy(p => p.SupplierCode).ToList();

            List<PurchasesOrderDto> purchasesOrders = new List<PurchasesOrderDto>();
            purchasesQuotationBySupplier.ForEach(p =>
            {
                //List of purchases order details, with selected items for that supplier
                List<PurchasesOrderDetailDto> purchasesOrderDetails = _mapper.Map<List<PurchasesOrderDetailDto>>(p.ToList());

                //Get purchases quotation for supplier and based on conslidated purchases request conslidated code
                PurchasesQuotation purchasesQuotation = _unitOfWork.PurchasesQuotationRepo.GetPurchasesQuotationByCodeSupplierConslidated(0, p.Key, comparePurchasesQuotation.ConslidatedPurchasesRequestCode);

                // The quotation fetched with code 0 for this supplier and request supplies
                // PurchasesQuotationCode, so Save will later refuse to edit these orders. The same
                // Audit object is shared by every order.
                var purchasesOrder = new PurchasesOrderDto()
                {
                    ConslidatedPurchasesRequestCode = comparePurchasesQuotation.ConslidatedPurchasesRequestCode,
                    SupplierCode = p.Key,
                    ShipmentDate = purchasesQuotation.ShipmentDate,//This property from purchases quotation, added when creating the purchases quotation
                    PurchasesQuotationCode = purchasesQuotation.PurchasesQuotationCode,
                    PurchasesOrderDate = comparePurchasesQuotation.PurchasesOrderDate,
                    Audit = comparePurchasesQuotation.Audit,
                    PurchasesOrderDetails = purchasesOrderDetails
                };

                // PurchasesOrderCode is null here, so each order is Approved with the creation
                // audit values unless the repository requires approval.
                SetStatusProps(purchasesOrder);

                purchasesOrders.Add(purchasesOrder);
            });

            List<PurchasesOrder> purchasesOrder_DALs = _mapper.Map<List<PurchasesOrder>>(purchasesOrders);

            // All orders are added in one call and written by a single Commit.
            _unitOfWork.PurchasesOrderRepo.Add(purchasesOrder_DALs);

            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Throws NotExistException for an unknown code. Otherwise it deletes the order and returns
        /// the Commit result.
        /// </summary>
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            PurchasesOrder purchasesOrder = _unitOfWork.PurchasesOrderRepo.GetById(id);

            if (purchasesOrder == null)
                throw new DALTATO.Exceptions.NotExistException(InventoryCommonRes.PurchasesOrderNotExist);

            _unitOfWork.PurchasesOrderRepo.Remove(purchasesOrder);
            return _unitOfWork.Commit();
        }

    }
}
