/*
 * Records stock counts for a store and turns counting differences into store transactions. Save is
 * the core path: it maps the DTO, rebuilds each detail line against the book balances that
 * GetItems returns, derives up to two StoreTransactionMaster records from the differences, and
 * adds the count together with those records before one Commit. Reads map StocktakingMaster
 * entities to DTOs and throw CustomException when nothing is found. As with the other services,
 * LogData is copied onto the unit of work before any write.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DAL.Inventory.Entities;
using Models.Inventory;
using Models.Inventory.Resource;
using SharedKernel.Global.Entities;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;


namespace BLL.Inventory.AppServices
{
    public class StocktakingAppService : IStocktakingAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public StocktakingAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
		 _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public List<StocktakingMasterDto> GetAll(int? storeCode, DateTime? stocktakingDate)
        {
            // Only a null result from the repository throws. An empty list is mapped to an empty
            // list of DTOs.
            var entity = _unitOfWork.StocktakingRepo.GetAll(storeCode,stocktakingDate);
            if (entity != null) return _mapper.Map<List<StocktakingMasterDto>>(entity);
            else throw new CustomException(InventoryCommonRes.StocktakingNotExist);
        }
        public StocktakingMasterDto GetById(int id)
        {
            var entity = _unitOfWork.StocktakingRepo.GetById(id);
            if (entity == null)
                throw new CustomException(InventoryCommonRes.StocktakingNotExist);
            var model= _mapper.Map<StocktakingMasterDto>(entity);
            // StoreName is filled here rather than by the mapper, picking the Arabic or English
            // name from AutoMapping.IsArabic. entity.Store must be loaded, or this line throws.
            model.StoreName = AutoMapping.IsArabic ? entity.Store.Arabic_Name : entity.Store.Name;
            return model;

        }
        public List<StocktakingDetailDto> GetItems(int storeCode, DateTime stocktakingDate, int? itemNatureCode, int? itemCategoryCode, int? itemGroupCode, int? itemTypeCode)
        {
            var entities = _unitOfWork.StocktakingRepo.GetItems(storeCode, stocktakingDate,itemNatureCode,itemCategoryCode,itemGroupCode,itemTypeCode);
            return _mapper.Map<List<StocktakingDetailDto>>(entities);
        }
        public int Save(StocktakingMasterDto model)
        {
            _unitOfWork.LogData = LogData;
            StocktakingMaster entity = _mapper.Map<StocktakingMasterDto, StocktakingMaster>(model);
            // The order matters. ReviewItemsBalance sets BookBalance and Difference, which
            // GenerateStoreTransactions reads, and both must run before Add so that the rebuilt
            // details and generated transactions are part of what Commit stores.
            ReviewItemsBalance(entity);
            this.GenerateStoreTransactions(entity);
            _unitOfWork.StocktakingRepo.Add(entity);
            // The generated transactions are copied back to the model only when Commit returns a
            // positive result; otherwise model.StoreTransactionMasters is left untouched.
            int checkres = _unitOfWork.Commit();
            if (checkres > 0)
            {
                // Logic of adding all generated store transactions
                model.StoreTransactionMasters = _mapper.Map<List<StoreTransactionMasterDto>>(entity.StoreTransactionMasters);
            }
            return checkres;
        }

        /// <summary>
        /// Book balances come from GetItems for the whole store on the stocktaking date, with every
        /// filter null. The submitted details are then replaced by an inner join on ItemCode and
        /// ExpireDate. A counted line with no matching book entry is dropped, and a key matched
        /// twice yields two lines. Only ItemCode, ExpireDate, ActualBalance and UnitCode survive
        /// from the submitted line.
        /// </summary>
        void ReviewItemsBalance(StocktakingMaster entity)
        {
         var items= GetItems(entity.StoreCode, entity.StocktakingDate, null, null, null, null);
         entity.StocktakingDetails = entity.StocktakingDetails.ToList().Join(items, ent => new { ent.ItemCode, ent.ExpireDate }, book => new { book.ItemCode, book.ExpireDate },
           (ent, book) => new StocktakingDetail
           {
               ItemCode = ent.ItemCode,
               ExpireDate = ent.ExpireDate,
               ActualBalance = ent.ActualBalance,
               BookBalance = book.BookBalance,
               UnitCode= ent.UnitCode,
               Difference = book.BookBalance - ent.ActualBalance,
           }).ToList();
        }


        /// <summary>
        /// Lines with Difference 0 produce no transaction. Shortages and surpluses each get their
        /// own master, so a count adds zero, one or two StoreTransactionMaster records, all stamped
        /// with the count's creator, creation date and TransactionTypeCode 6. entity.Audit and
        /// entity.StoreTransactionMasters must be non-null.
        /// </summary>
        void GenerateStoreTransactions(StocktakingMaster entity)
        {
            // Difference = book - actual, so book 10 and counted 7 gives 3: Indicator -1, Quantity
            // 3.
            var negativestores=  entity.StocktakingDetails.Where(p => (p.Difference > 0)).Select(p => new StoreTransactionDetail
            {
                StoreCode = entity.StoreCode,
                TransactionStatusBy=    entity.Audit.CreatedBy,
                TransactionStatusDate = entity.Audit.CreationDate,
                TransactionStatus=1,
                ExpireDate= p.ExpireDate,
                Indicator = p.Difference > 0 ? -1 : 1,
                ItemCode = p.ItemCode,
                UnitCode = p.UnitCode,
                Quantity = p.Difference < 0 ? p.Difference * -1 : p.Difference,
            }).ToList();
            // A master is added only when it has detail lines, so a count that matches the book
            // adds no shortage record.
            if (negativestores.Any())
            {
                entity.StoreTransactionMasters.Add(new StoreTransactionMaster
                {
                    TransactionDate = entity.StocktakingDate,
                    TransactionStoreCode = entity.StoreCode,
                    TransactionTypeCode = 6,
                    StoreTransactionDetails = negativestores,
                    Audit = new CreateModify()
                    {
                        CreatedBy = entity.Audit.CreatedBy,
                        CreationDate = entity.Audit.CreationDate,
                    },
                    TransactionStatusBy = entity.Audit.CreatedBy,
                    TransactionStatusDate = entity.Audit.CreationDate,
                    TransactionStatus=1,
                    DescriptionAr="حركة جرد",
                    DescriptionEn= "Stocktaking Transaction",
                });
            }

            // Book 5 and counted 8 gives Difference -3: Indicator 1, Quantity 3; Quantity is
            // always positive and Indicator carries the direction.
            var positivestores = entity.StocktakingDetails.Where(p => p.Difference < 0).Select(p => new StoreTransactionDetail
            {
                StoreCode = entity.StoreCode,
                TransactionStatusBy = entity.Audit.CreatedBy,
                TransactionStatusDate = entity.Audit.CreationDate,
                TransactionStatus = 1,
                ExpireDate = p.ExpireDate,
                Indicator = p.Difference > 0 ? -1 : 1,
                ItemCode = p.ItemCode,
                UnitCode = p.UnitCode,
                Quantity = p.Difference < 0 ? p.Difference * -1 : p.Difference,
            }).ToList();
            // The surplus master follows the same rule and is added only when at least one line
            // was counted above the book balance.
            if (positivestores.Any())
            {
                entity.StoreTransactionMasters.Add(new StoreTransactionMaster
                {
                    TransactionDate = entity.StocktakingDate,
                    TransactionStoreCode = entity.StoreCode,
                    TransactionTypeCode = 6,
                    StoreTransactionDetails = positivestores,
                    Audit = new CreateModify()
                    {
                        CreatedBy = entity.Audit.CreatedBy,
                        CreationDate = entity.Audit.CreationDate,
                    },
                    TransactionStatusBy = entity.Audit.CreatedBy,
                    TransactionStatusDate = entity.Audit.CreationDate,
                    TransactionStatus = 1,
                    DescriptionAr = "حركة جرد",
                    DescriptionEn = "Stocktaking Transaction",
                });
            }
        }


        /// <summary>
        /// The stocktaking is removed by code after an existence check. Nothing here touches the
        /// store transactions that were generated when it was saved.
        /// </summary>
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.StocktakingRepo.GetById(id);
            if (entity== null) throw new CustomException(InventoryCommonRes.StocktakingNotExist);
                _unitOfWork.StocktakingRepo.Remove(entity);
            return _unitOfWork.Commit();
        }
    }
}
