/*
 * Handles store (inventory) transactions, each a master record with detail lines: reading, saving,
 * approving, removing, and the balance and cost queries they rely on. On save,
 * PrepareStoreTransactionDetails removes lines with zero quantity, sets the approval status, gives
 * each line a store and an Indicator (+1 in, -1 out) based on the transaction type's
 * IndicatorType, and checks stock. For transfer and operation types it also copies the lines into
 * the destination store. Approved transactions get a debit and a credit SyncJournal row before the
 * unit of work commits. Balances and weighted average costs are summed from the item's transaction
 * lines, with each unit converted to the default unit by its factor.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.Purchases;
using Models.Inventory;
using Models.Inventory.Purchases;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BLL.Inventory.AppServices
{
    /// <summary>
    /// Holds no state of its own apart from the unit of work, the mapper and LogData. Every balance
    /// and cost is therefore read fresh from the repositories on each call.
    /// </summary>
    public class StoreTransactionAppService : IStoreTransactionAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Save, Remove and SaveStoreTransactionSignature copy this onto the unit of work before
        /// they change anything. HandleOldStoreTransactions does not copy it.
        /// </summary>
        public LogData LogData { get; set; }

        public StoreTransactionAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// Maps the stored transaction. When it is linked to a purchases order, its detail lines
        /// are replaced by one balance row for each order line.
        /// </summary>
        public StoreTransactionMasterDto GetById(int id)
        {
            var storeTransactionMaster = _unitOfWork.StoreTransactionRepo.GetById(id);
            if (storeTransactionMaster == null)
            {
                throw new CustomException(InventoryCommonRes.StoreTransactionNotExist);
            }
            var result = _mapper.Map<StoreTransactionMasterDto>(storeTransactionMaster);
            if (result.PurchasesOrderCode != null)
            {
                // Each row starts with ReceivingQuantity set to the total received for that item
                // across every transaction tied to the order, and that total includes this
                // transaction.
                var storeTransactionsBalanceByPurchasesOrders = GetStoreTransactionsBalanceByPurchasesOrderCode(result.PurchasesOrderCode.GetValueOrDefault());
                storeTransactionsBalanceByPurchasesOrders.ForEach(p =>
                {
                    // Only the first detail line with the row's item is used, and 0 is used when
                    // there is none. Subtracting it leaves ReceivingQuantity covering the other
                    // transactions only. For example, 30 received in total with 10 in this
                    // transaction gives Quantity 10 and ReceivingQuantity 20.
                    p.Quantity = (decimal)(result.StoreTransactionDetails?.FirstOrDefault(x => x.ItemCode == p.ItemCode)?.Quantity ?? 0);
                    p.ReceivingQuantity -= p.Quantity;

                    p.UnitPrice = (decimal)(result.StoreTransactionDetails?.FirstOrDefault(x => x.ItemCode == p.ItemCode)?.UnitPrice ?? 0);
                });
                result.StoreTransactionsBalanceByPurchasesOrders = storeTransactionsBalanceByPurchasesOrders;
                // Nulled so the caller sees the lines only once, in the form of the balance rows.
                result.StoreTransactionDetails = null;
            }
            return result;
        }

        /// <summary>
        /// The repository numbers transactions separately for each pair of store and transaction
        /// type.
        /// </summary>
        public int GetSerialNo(int storeCode, int transactionTypeCode)
        {
            return _unitOfWork.StoreTransactionRepo.GetSerialNo(storeCode, transactionTypeCode);
        }

        /// <summary>
        /// The stored cost is per default unit. For any other unit it is multiplied by that unit's
        /// factor. For example, a cost of 2 per piece with a box factor of 12 gives 24 per box.
        /// </summary>
        public double GetItemWeightedAverageCost(DateTime transactionDate, int itemCode, int storeCode, int itemUnit)
        {
            var ItemWeightedAverageCost = _unitOfWork.StoreItemWeightedAverageCostRepo.GetItemWeightedAverageCost(itemCode, storeCode, transactionDate);
            var Unit = _unitOfWork.ItemCardRepo.GetItemCardUnit(itemCode, itemUnit);
            if (Unit.IsDefault)
            {
                return ItemWeightedAverageCost;
            }
            else
            {
                ItemWeightedAverageCost *= Unit.Factor;
                return ItemWeightedAverageCost;
            }
        }

        /// <summary>
        /// An empty result raises CustomException instead of returning an empty list. The two
        /// filtered GetAll variants below do the same.
        /// </summary>
        public IList<StoreTransactionMasterDto> GetAll()
        {
            var storeTransactionMaster = _unitOfWork.StoreTransactionRepo.GetAll();
            if (!storeTransactionMaster.Any())
            {
                throw new CustomException(InventoryCommonRes.StoreTransactionNotExist);
            }
            return _mapper.Map<IList<StoreTransactionMasterDto>>(storeTransactionMaster);
        }

        public IList<StoreTransactionMasterDto> GetAllTransactionWithOutRequest()
        {
            var storeTransactionMaster = _unitOfWork.StoreTransactionRepo.GetAllTransactionWithOutRequest();
            if (!storeTransactionMaster.Any())
            {
                throw new CustomException(InventoryCommonRes.StoreTransactionNotExist);
            }
            return _mapper.Map<IList<StoreTransactionMasterDto>>(storeTransactionMaster);
        }

        /// <summary>
        /// The filtering itself is done in the repository. This method only maps the result or
        /// throws when nothing matches.
        /// </summary>
        public IList<StoreTransactionMasterDto> GetAll(DateTime? transactionDateFrom, DateTime? transactionDateTo, int? storeCode, int? transactionTypeCode, int? serialNo, int? itemCode, string itemUnitBarcode, bool pending, bool accepted, bool refused, int? masterRequestCode)
        {
            var storeTransactionMaster = _unitOfWork.StoreTransactionRepo.GetAll(transactionDateFrom, transactionDateTo, storeCode, transactionTypeCode, serialNo, itemCode, itemUnitBarcode, pending, accepted, refused, masterRequestCode);
            if (!storeTransactionMaster.Any())
            {
                throw new CustomException(InventoryCommonRes.StoreTransactionNotExist);
            }
            return _mapper.Map<IList<StoreTransactionMasterDto>>(storeTransactionMaster);
        }

        /// <summary>
        /// The public argument order (itemUnit, storeCode) differs from the private overload's
        /// (storeCode, itemUnit). This call passes them in the private order, with no start date
        /// and no transaction excluded. It returns -1 when the item tracks expire dates and
        /// expireDate is null.
        /// </summary>
        public double GetItemBalance(DateTime transactionDate, DateTime? expireDate, int itemCode, int itemUnit, int storeCode)
        {
            return GetItemBalance(null, transactionDate, expireDate, itemCode, storeCode, itemUnit);
        }

        /// <summary>
        /// Groups the item's counted lines up to transactionDate by expire date. It keeps each date
        /// whose balance, in default units, is above zero.
        /// </summary>
        public List<DateTime> GetItemAvailableExpireDates(DateTime transactionDate, int itemCode, int storeCode)
        {
            var transactions = _unitOfWork.StoreTransactionRepo.GetItemTransactions(null, transactionDate, null, itemCode, storeCode);
            var storeTransactionDetails = GetStoreTransactionDetail(_mapper.Map<List<StoreTransactionMaster>>(transactions));
            var itemTransactionsDetailsGroup = storeTransactionDetails.GroupBy(x => x.ExpireDate).ToList();

            var expireDateList = new List<DateTime>();
            itemTransactionsDetailsGroup.ForEach(p =>
            {
                DateTime? expireDate = null;
                // The first argument is the local expireDate, which is still null here, so it acts
                // as a null start date. A null itemUnit makes the balance come back in default
                // units. A null group key with a positive balance is added as DateTime.MinValue
                // through GetValueOrDefault.
                var balance = GetItemBalance(expireDate, transactionDate, p.Key, itemCode, storeCode, null);
                if (balance > 0)
                {
                    expireDate = p.Key;
                    expireDateList.Add(expireDate.GetValueOrDefault());
                }
            });
            return expireDateList;
        }

        /// <summary>
        /// Applies an approve or refuse decision to a stored transaction. The status change and any
        /// journal rows are written in one commit.
        /// </summary>
        public int SaveStoreTransactionSignature(StoreTransactionSignatureDto model)
        {
            _unitOfWork.LogData = LogData;

            var storeTransactionMaster = _unitOfWork.StoreTransactionRepo.GetById(model.StoreTransactionMasterCode);
            if (storeTransactionMaster == null)
            {
                throw new CustomException(InventoryCommonRes.StoreTransactionNotExist);
            }
            // Stock is checked only when approving (status 1). Refusals and other statuses skip
            // the balance check.
            if (model.TransactionStatus == 1)
            {
                ValidateBalanceBeforeSignature(storeTransactionMaster);
            }
            // Only the status fields are carried over into the update. The journal is built from
            // the stored transaction once it carries the new status.
            var entityUpdate = new StoreTransactionMaster()
            {
                StoreTransactionMasterCode = model.StoreTransactionMasterCode,
                TransactionStatus = model.TransactionStatus,
                TransactionStatusBy = model.TransactionStatusBy,
                TransactionStatusDate = model.TransactionStatusDate,
                TransactionStatusComment = model.TransactionStatusComment,
            };
            // The repository receives both the tracked entity and a partial entity that carries
            // only the status fields.
            _unitOfWork.StoreTransactionRepo.SaveStoreTransactionSignature(storeTransactionMaster, entityUpdate);
            // GenerateSyncJournal returns null unless the status is 1, so nothing is written to
            // the journal for a refusal.
            SaveSyncJournal(storeTransactionMaster);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// With id 0 the transaction is added. Any other id edits that transaction, and only while
        /// it is still pending (status 0).
        /// </summary>
        public int Save(StoreTransactionMasterDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            // Runs before mapping so the entity gets the normalized lines, statuses and
            // indicators. Balance and bill-of-material checks can throw here, before any write.
            PrepareStoreTransactionDetails(model);

            var entity = _mapper.Map<StoreTransactionMasterDto, StoreTransactionMaster>(model);
            if (id == 0)
            {
                // Transaction type code 8 never gets journal rows on save.
                if (model.TransactionTypeCode != 8)
                {
                    // The return value is not needed here. GenerateSyncJournal sets
                    // entity.SyncJournals itself, so the rows are added together with the entity.
                    GenerateSyncJournal(entity);
                }
                _unitOfWork.StoreTransactionRepo.Add(entity);
            }
            else
            {
                var storeTransactionMaster = _unitOfWork.StoreTransactionRepo.GetById(id);
                if (storeTransactionMaster == null)
                {
                    throw new CustomException(InventoryCommonRes.StoreTransactionNotExist);
                }
                // Only pending transactions can be edited. Approved or refused ones raise
                // StoreTransactionCanNotModified.
                if (storeTransactionMaster.TransactionStatus != 0)
                {
                    throw new CustomException(InventoryCommonRes.StoreTransactionCanNotModified);
                }

                // Set before generating the journal so both rows carry this transaction's code.
                entity.StoreTransactionMasterCode = id;

                if (model.TransactionTypeCode != 8)
                {
                    GenerateSyncJournal(entity);
                }

                _unitOfWork.StoreTransactionRepo.Edit(entity);

                // After this, the caller's model holds the later of the submitted and stored
                // dates. For example, submitting the 1st for a transaction stored on the 5th
                // leaves the 5th.
                model.TransactionDate = DateTime.Compare(model.TransactionDate, storeTransactionMaster.TransactionDate) >= 0 ? model.TransactionDate : storeTransactionMaster.TransactionDate;
            }
            var result = _unitOfWork.Commit();
            // Copies the key back to the caller after commit. For a new record, this is where the
            // assigned code becomes visible.
            model.StoreTransactionMasterCode = entity.StoreTransactionMasterCode;
            return result;
        }

        /// <summary>
        /// Used on the signature path. Rows are saved through the repository because the stored
        /// entity is only updated, not added again.
        /// </summary>
        private void SaveSyncJournal(StoreTransactionMaster entity)
        {
            var syncJournalRows = GenerateSyncJournal(entity);
            if (syncJournalRows != null && syncJournalRows.Any())
            {
                _unitOfWork.StoreTransactionRepo.SaveSyncJournal(syncJournalRows);
            }
        }

        /// <summary>
        /// Same rule as editing: only a transaction with status 0 can be removed.
        /// </summary>
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var storeTransactionMaster = _unitOfWork.StoreTransactionRepo.GetById(id);
            if (storeTransactionMaster == null)
            {
                throw new CustomException(InventoryCommonRes.StoreTransactionNotExist);
            }
            if (storeTransactionMaster.TransactionStatus != 0)
            {
                throw new CustomException(InventoryCommonRes.StoreTransactionCanNotModified);
            }
            _unitOfWork.StoreTransactionRepo.Remove(storeTransactionMaster);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Recalculates the stored weighted average cost records for items in a transaction. It
        /// commits on its own.
        /// </summary>
        public void HandleOldStoreTransactions(StoreTransactionMasterDto model)
        {
            // A null model or a transaction with no lines returns early, with no removal and no
            // commit.
            if (!model?.StoreTransactionDetails?.Any() ?? true)
            {
                return;
            }
            var storeItemWeightedAverageCostList = new List<StoreItemWeightedAverageCost>();
            // Only approved addition lines (Indicator 1, status 1) select which records to
            // recalculate. When none exist yet, a new record keyed by store, transaction date and
            // item is queued instead.
            model.StoreTransactionDetails.Where(p => p.Indicator == 1 && p.TransactionStatus == 1).ToList().ForEach(x =>
            {
                var weightedAverage = _unitOfWork.StoreItemWeightedAverageCostRepo.GetItemWeightedAverageCosts(x.ItemCode, x.StoreCode, model.TransactionDate, true);
                if (weightedAverage.Any())
                {
                    storeItemWeightedAverageCostList.AddRange(weightedAverage);
                }
                else 
                {
                    storeItemWeightedAverageCostList.Add(new StoreItemWeightedAverageCost()
                    {
                        StoreCode = x.StoreCode,
                        TransactionDate = model.TransactionDate,
                        ItemCardCode = x.ItemCode
                    });
                }
            });
            // Removes the records at the transaction date for every line, not only the approved
            // additions.
            model.StoreTransactionDetails.ForEach(x =>
            {
                _unitOfWork.StoreItemWeightedAverageCostRepo.Remove(x.ItemCode, x.StoreCode, model.TransactionDate);
            });
            // Each queued record is recalculated from that item's full transaction history at the
            // record's own date, then saved.
            storeItemWeightedAverageCostList.ForEach(p =>
            {
                var weightedAverageCost = CalcItemWeightedAverageCost(p.TransactionDate, p.ItemCardCode, p.StoreCode);
                _unitOfWork.StoreItemWeightedAverageCostRepo.Save(p.ItemCardCode, p.StoreCode, p.TransactionDate, weightedAverageCost);
            });
            // A single commit covers all removals and saves. The returned count is discarded.
            _unitOfWork.Commit();
        }

        #region Private Methods

        /// <summary>
        /// Builds one debit row ('D') and one credit row ('C') of equal amount, but only when the
        /// transaction is approved (status 1). Otherwise it returns null and leaves the entity's
        /// SyncJournals untouched. Both rows are keyed by the transaction's own code.
        /// </summary>
        private List<SyncJournal> GenerateSyncJournal(StoreTransactionMaster entity)
        {
            if (entity.TransactionStatus != 1)
            {
                return null;
            }
            // Both lookups are dereferenced in the switch below without a null check. A missing
            // transaction type or store throws before any rows are returned.
            var transactionType = _unitOfWork.TransactionTypeRepo.GetById(entity.TransactionTypeCode);
            var storeData = _unitOfWork.StoreRepo.GetById(entity.TransactionStoreCode);

            var syncJournalRow1 = new SyncJournal()
            {
                StoreTransactionMasterCode = entity.StoreTransactionMasterCode,
                TransactionDate = entity.TransactionDate,
                Notes = entity.DescriptionAr,
                TransactionTypeCode = entity.TransactionTypeCode,
                IndicatorType = transactionType.IndicatorType,
                LineType = 'D'
            };
            var syncJournalRow2 = new SyncJournal()
            {
                StoreTransactionMasterCode = entity.StoreTransactionMasterCode,
                TransactionDate = entity.TransactionDate,
                Notes = entity.DescriptionAr,
                TransactionTypeCode = entity.TransactionTypeCode,
                IndicatorType = transactionType.IndicatorType,
                LineType = 'C'
            };
            // IndicatorType decides which side the store account goes on. Addition debits the
            // store, issue credits it, and transfer or operation debits the destination store and
            // credits the source store.
            switch (transactionType.IndicatorType)
            {
                case 1:
                    #region Acceptance Approve  
                    syncJournalRow1.AccountCode = _unitOfWork.StoreTransactionRepo.GetAccountCodeByAccountId(storeData.AccountCode.GetValueOrDefault());
                    syncJournalRow1.FinancialBranchCode = storeData.FinancialBranchCode;
                    syncJournalRow1.CostCenterCode = _unitOfWork.StoreTransactionRepo.GetCostCenterCodeByCostCenterId(storeData.CostCenterCode);
                    // The amount is the total of Quantity * UnitPrice over all lines, cast to
                    // decimal. For example, 2 at 5 plus 4 at 2.5 gives 20, and the credit row gets
                    // the same amount.
                    syncJournalRow1.Amount = (decimal?)entity.StoreTransactionDetails.Sum(p => p.Quantity * p.UnitPrice);
                    syncJournalRow2.Amount = syncJournalRow1.Amount;
                    // The credit side uses the transaction's own account when one is set.
                    // Otherwise it uses the supplier's account. A null SupplierCode becomes 0
                    // through GetValueOrDefault.
                    if (entity.AccountCode != null)
                    {
                        syncJournalRow2.AccountCode = _unitOfWork.StoreTransactionRepo.GetAccountCodeByAccountId(entity.AccountCode.GetValueOrDefault());
                    }
                    else
                    {
                        var supplierData = _unitOfWork.SupplierRepo.GetById(entity.SupplierCode.GetValueOrDefault());
                        syncJournalRow2.AccountCode = _unitOfWork.StoreTransactionRepo.GetAccountCodeByAccountId(supplierData.AccountNoCode.GetValueOrDefault());
                    }
                    #endregion
                    break;
                // This mirrors the addition case. The store account is credited and the
                // transaction's or supplier's account is debited, for the same total.
                case 2:
                    #region Issue Approve
                    syncJournalRow2.AccountCode = _unitOfWork.StoreTransactionRepo.GetAccountCodeByAccountId(storeData.AccountCode.GetValueOrDefault());
                    syncJournalRow2.FinancialBranchCode = storeData.FinancialBranchCode;
                    syncJournalRow2.CostCenterCode = _unitOfWork.StoreTransactionRepo.GetCostCenterCodeByCostCenterId(storeData.CostCenterCode);
                    syncJournalRow2.Amount = (decimal?)entity.StoreTransactionDetails.Sum(p => p.Quantity * p.UnitPrice);
                    syncJournalRow1.Amount = syncJournalRow2.Amount;
                    if (entity.AccountCode != null)
                    {
                        syncJournalRow1.AccountCode = _unitOfWork.StoreTransactionRepo.GetAccountCodeByAccountId(entity.AccountCode.GetValueOrDefault());
                    }
                    else
                    {
                        var supplierData = _unitOfWork.SupplierRepo.GetById(entity.SupplierCode.GetValueOrDefault());
                        syncJournalRow1.AccountCode = _unitOfWork.StoreTransactionRepo.GetAccountCodeByAccountId(supplierData.AccountNoCode.GetValueOrDefault());
                    }
                    #endregion
                    break;
                case 3:
                case 4:
                    // After PrepareStoreTransactionDetailsForTransferOrOperation, each original
                    // line exists as a -1 copy in the source store and a +1 copy in the
                    // destination. The first line of each sign gives the store, and a list missing
                    // either sign throws on .StoreCode.
                    var fromStoreCode = entity.StoreTransactionDetails.FirstOrDefault(p => p.Indicator == -1).StoreCode;
                    var fromStoreData = _unitOfWork.StoreRepo.GetById(fromStoreCode);
                    var toStoreCode = entity.StoreTransactionDetails.FirstOrDefault(p => p.Indicator == 1).StoreCode;
                    var toStoreData = _unitOfWork.StoreRepo.GetById(toStoreCode);
                    #region Transfer Approve | Calc All Entries
                    syncJournalRow1.AccountCode = _unitOfWork.StoreTransactionRepo.GetAccountCodeByAccountId(toStoreData.AccountCode.GetValueOrDefault());
                    syncJournalRow1.FinancialBranchCode = toStoreData.FinancialBranchCode;
                    syncJournalRow1.CostCenterCode = _unitOfWork.StoreTransactionRepo.GetCostCenterCodeByCostCenterId(toStoreData.CostCenterCode);
                    // Only the +1 copies are summed, so each moved line counts once. A line of 2
                    // at 10 gives 20, not 40.
                    syncJournalRow1.Amount = (decimal?)entity.StoreTransactionDetails.Where(p => p.Indicator == 1).Sum(p => p.Quantity * p.UnitPrice);

                    syncJournalRow2.AccountCode = _unitOfWork.StoreTransactionRepo.GetAccountCodeByAccountId(fromStoreData.AccountCode.GetValueOrDefault());
                    syncJournalRow2.FinancialBranchCode = fromStoreData.FinancialBranchCode;
                    syncJournalRow2.CostCenterCode = _unitOfWork.StoreTransactionRepo.GetCostCenterCodeByCostCenterId(fromStoreData.CostCenterCode);
                    syncJournalRow2.Amount = syncJournalRow1.Amount;
                    #endregion
                    break;
                // Any other IndicatorType still produces the two rows, but with no account, cost
                // centre or amount.
                default:
                    break;
            }
            // Replaces any journal rows already on the entity. The caller receives a separate list
            // containing the same two rows.
            entity.SyncJournals = new List<SyncJournal>() { syncJournalRow1, syncJournalRow2 };
            return entity.SyncJournals.ToList();
        }

        /// <summary>
        /// Runs on the signature path against the stored transaction, mapped to a DTO so it can
        /// share the checks used on save.
        /// </summary>
        private void ValidateBalanceBeforeSignature(StoreTransactionMaster entity)
        {
            var modelMaster = _mapper.Map<StoreTransactionMaster, StoreTransactionMasterDto>(entity);
            var indicatorType = _unitOfWork.TransactionTypeRepo.GetById(modelMaster.TransactionTypeCode).IndicatorType;
            // Issue and transfer check stock, and operation checks the bill of materials.
            // Additions (1) and other types are not checked.
            switch (indicatorType)
            {
                case 2:
                case 3:
                    // ValidateItemBalance checks every line of modelMaster on each pass. It throws
                    // on the first pass if any line is short.
                    modelMaster.StoreTransactionDetails.ForEach(x =>
                    {
                        ValidateItemBalance(modelMaster);
                    });
                    break;
                case 4:
                    List<string> itemCardSerials = ValidateItemOperation(modelMaster.StoreTransactionDetails.Select(p => p.ItemCode).ToList());
                    if (itemCardSerials.Any())
                    {
                        throw new CustomException(string.Format(InventoryCommonRes.StoreTransactionItemOperationInvalid, string.Join(',', itemCardSerials)));
                    }
                    ValidateItemOperationBalance(modelMaster);
                    break;
            }
        }

        /// <summary>
        /// Sums Indicator * Quantity in default units over the counted lines up to transactionDate.
        /// Optional filters are startDate and expireDate, and the lines of one transaction can be
        /// left out.
        /// </summary>
        private double GetItemBalance(DateTime? startDate, DateTime transactionDate, DateTime? expireDate, int itemCode, int storeCode, int? itemUnit, int? storeTransactionMasterCode = null)
        {
            var itemCardData = _unitOfWork.ItemCardRepo.GetById(itemCode);
            // Returns -1 for an item that tracks expiry when no expire date is given.
            // ValidateItemBalance reports that value as an expire-date error.
            if (itemCardData.HaveExpireDate && expireDate == null)
            {
                return -1;
            }
            var ItemCardUnits = _unitOfWork.ItemCardRepo.GetItemCardUnitByItemCode(itemCode);
            var transactions = _unitOfWork.StoreTransactionRepo.GetItemTransactions(startDate, transactionDate, expireDate, itemCode, storeCode);
            var storeTransactionMasters = _mapper.Map<List<StoreTransactionMaster>>(transactions);
            var itemTransactionDetails = GetStoreTransactionDetail(storeTransactionMasters, storeTransactionMasterCode);
            double itemBalance = 0;
            // Lines in a non-default unit are scaled by that unit's factor. With pieces as the
            // default and boxes of 12, receiving 2 boxes and issuing 5 pieces gives 24 - 5 = 19.
            ItemCardUnits.ForEach(x =>
            {
                if (x.IsDefault)
                {
                    itemBalance += itemTransactionDetails.Where(p => p.UnitCode == x.ItemUnitCode).Sum(p => p.Indicator * p.Quantity);
                }
                else
                {
                    itemBalance += itemTransactionDetails.Where(p => p.UnitCode == x.ItemUnitCode).Sum(p => p.Indicator * p.Quantity * x.Factor);
                }
            });
            // With no unit requested, the balance stays in default units.
            if ((itemUnit == null))
            {
                return itemBalance;
            }
            // Converts back into the requested unit by dividing by its factor. In the example
            // above, 19 / 12 ≈ 1.58 boxes.
            var result = itemBalance / ItemCardUnits.FirstOrDefault(p => p.ItemUnitCode == itemUnit)?.Factor;
            return result ?? 1;
        }

        /// <summary>
        /// Counts approved lines and also pending issues (Indicator -1, status 0). Stock reserved
        /// by unapproved issues is therefore already subtracted from the balance, while pending
        /// receipts add nothing until they are approved. The lines of the given transaction are
        /// left out, so a pending issue is not counted against itself when it is approved.
        /// </summary>
        private static List<StoreTransactionDetail> GetStoreTransactionDetail(List<StoreTransactionMaster> storeTransactionMasters, int? storeTransactionMasterCode = null)
        {
            // When storeTransactionMasterCode is null, the inequality is true for every line with
            // a code, so no lines are left out.
            return storeTransactionMasters.SelectMany(x => x.StoreTransactionDetails)
                        .Where(x => x.StoreTransactionMasterCode != storeTransactionMasterCode && (x.TransactionStatus == 1 || (x.TransactionStatus == 0 && x.Indicator == -1))).ToList();
        }

        /// <summary>
        /// A non-empty result means the balance of some raw material is below what the bill needs
        /// for itemQty: its content quantity per bill quantity, in the default units of that
        /// material.
        /// </summary>
        private string GetItemOperationBalance(DateTime? startDate, DateTime? transactionDate, int itemCode, int storeCode, double itemQty)
        {
            // Holds the serial of the item being produced, not of the raw material. It stays empty
            // while every material is sufficient.
            var ItemCardSerial = string.Empty;
            var itemCardData = _unitOfWork.ItemCardRepo.GetById(itemCode);
            // Loads the item's bill of materials. Each content line gives a raw material, its
            // quantity and its unit, and Quantity on the bill is the output quantity those
            // contents produce.
            var itemRawMaterialData = _unitOfWork.BillMaterialRepo.GetByItemCode(itemCode, true);
            foreach (var item in itemRawMaterialData.BillMaterialItemContent)
            {
                // The material's balance is summed the same way as in GetItemBalance, with no
                // expire date and no transaction left out.
                var ItemCardUnits = _unitOfWork.ItemCardRepo.GetItemCardUnitByItemCode(item.ItemCardCode);
                var transactions = _unitOfWork.StoreTransactionRepo.GetItemTransactions(startDate, transactionDate, null, item.ItemCardCode, storeCode);
                var storeTransactionMasters = _mapper.Map<List<StoreTransactionMaster>>(transactions);
                var itemTransactionDetails = GetStoreTransactionDetail(storeTransactionMasters);
                double itemBalance = 0;
                ItemCardUnits.ForEach(x =>
                {
                    if (x.IsDefault)
                    {
                        itemBalance += itemTransactionDetails.Where(p => p.UnitCode == x.ItemUnitCode).Sum(p => p.Indicator * p.Quantity);
                    }
                    else
                    {
                        itemBalance += itemTransactionDetails.Where(p => p.UnitCode == x.ItemUnitCode).Sum(p => p.Indicator * p.Quantity * x.Factor);
                    }
                });
                // Scales the content to the requested output and converts it to default units. For
                // example, content 4 for an output of 10, with itemQty 5, needs 4 * 5 / 10 = 2,
                // multiplied by the factor when the content unit is not the default.
                var requiredQty = item.Quantity * itemQty / itemRawMaterialData.Quantity * (ItemCardUnits.FirstOrDefault(x => x.ItemUnitCode == item.ItemUnitCode && !x.IsDefault)?.Factor ?? 1);
                // Once any material is short the serial is set, and a later material with enough
                // stock does not clear it.
                ItemCardSerial = itemBalance < requiredQty ? itemCardData.ItemCardSerial : ItemCardSerial;
            }

            return ItemCardSerial;
        }

        /// <summary>
        /// Checks every line's quantity against the balance at the transaction store. All failing
        /// items are collected and reported in one exception.
        /// </summary>
        private void ValidateItemBalance(StoreTransactionMasterDto model)
        {
            // A global overdraft setting. It works together with each item's own Overdraft flag.
            var isOverdraft = _unitOfWork.StoreTransactionRepo.GetIsOverdraft();
            var itemCardSerialsInvalidBalance = new List<string>();
            var itemCardSerialsInvalidBalanceExpireDate = new List<string>();
            model.StoreTransactionDetails.ForEach(x =>
            {
                var itemCardData = _unitOfWork.ItemCardRepo.GetById(x.ItemCode);
                // The balance is in the line's unit and leaves out this transaction's own stored
                // lines. On an edit or approval, its old quantities are therefore not counted.
                var balance = GetItemBalance(null, model.TransactionDate, x.ExpireDate, x.ItemCode, model.TransactionStoreCode, x.UnitCode, model.StoreTransactionMasterCode);
                if (balance == -1)
                {
                    itemCardSerialsInvalidBalanceExpireDate.Add(itemCardData.ItemCardSerial);
                }
                else if (isOverdraft && itemCardData.Overdraft)
                {
                    // Overdraft lets the balance go negative down to OverdraftQuantity. For
                    // example, balance 3 plus allowance 5 covers a quantity of 7 but not 9.
                    if ((balance + itemCardData.OverdraftQuantity.GetValueOrDefault()) < x.Quantity)
                    {
                        itemCardSerialsInvalidBalance.Add(itemCardData.ItemCardSerial);
                    }
                }
                else if (!isOverdraft && (balance < x.Quantity))
                {
                    itemCardSerialsInvalidBalance.Add(itemCardData.ItemCardSerial);
                }
            });
            // The expire-date list comes first, separated by <br/>, so both kinds of failure
            // appear in one message.
            string message = "";
            if (itemCardSerialsInvalidBalanceExpireDate.Any())
            {
                message = string.Format(InventoryCommonRes.StoreTransactionItemBalanceExpireDateInvalid, string.Join(',', itemCardSerialsInvalidBalanceExpireDate)) + " <br/>";
            }
            if (itemCardSerialsInvalidBalance.Any())
            {
                message += string.Format(InventoryCommonRes.StoreTransactionItemBalanceInvalid, string.Join(',', itemCardSerialsInvalidBalance)) ?? "";
            }
            if (!string.IsNullOrEmpty(message))
            {
                throw new CustomException(message);
            }
        }

        /// <summary>
        /// Walks the bill of materials recursively, starting from the given items. It returns the
        /// serials of nature-4 or nature-5 items that appear in no bill of materials.
        /// </summary>
        private List<string> ValidateItemOperation(List<int> itemCodes, List<string> itemCardSerials = null)
        {
            if (itemCardSerials == null)
            {
                itemCardSerials = new List<string>();
            }
            itemCodes.ForEach(p =>
            {
                var itemCardData = _unitOfWork.ItemCardRepo.GetById(p);
                var isItemUsedInBillMaterial = _unitOfWork.BillMaterialRepo.ItemCardExistInBillMaterial(null, itemCardCode: p);
                // An item of nature 4 or 5 that no bill of materials uses is recorded, and its own
                // bill is not examined.
                if (itemCardData.NatureItemCode == 5 || itemCardData.NatureItemCode == 4)
                {
                    if (!isItemUsedInBillMaterial)
                    {
                        itemCardSerials.Add(itemCardData.ItemCardSerial);
                        return;
                    }
                }
                // Every item reaching this point must have a bill with at least one content line.
                // Otherwise the whole check stops with an exception naming the item.
                var itemRawMaterialData = _unitOfWork.BillMaterialRepo.GetByItemCode(p, true);
                if (itemRawMaterialData.BillMaterialItemContent == null || itemRawMaterialData.BillMaterialItemContent.Count == 0)
                {
                    string currentLanguage = CultureInfo.CurrentCulture.Name;
                    string itemArabicName = "," + currentLanguage == "ar-EG" ? itemCardData.Name : itemCardData.Arabic_Name;
                    throw new CustomException(string.Format(InventoryCommonRes.MsgItemDontHaveBillMaterialContent, itemArabicName));
                }
                var itemCodesChild = itemRawMaterialData.BillMaterialItemContent.Select(x => x.ItemCardCode).ToList();
                var itemCardList = _unitOfWork.ItemCardRepo.GetByIds(itemCodesChild);
                // Recurses only into child items of nature 4 or 5, passing the same list so
                // serials accumulate across levels.
                itemCardSerials.AddRange(ValidateItemOperation(itemCardList.Where(x => x.NatureItemCode == 5 || x.NatureItemCode == 4).Select(x => x.ItemCardCode).ToList(), itemCardSerials));
            });
            return itemCardSerials;
        }

        /// <summary>
        /// For each line, checks that the raw materials at the transaction store cover its
        /// quantity. It then throws once, listing every item that is short.
        /// </summary>
        private void ValidateItemOperationBalance(StoreTransactionMasterDto model)
        {
            var itemCardSerials = new List<string>();
            model.StoreTransactionDetails.ForEach(x =>
            {
                var itemCardData = _unitOfWork.ItemCardRepo.GetById(x.ItemCode);

                var result = GetItemOperationBalance(null, model.TransactionDate, x.ItemCode, model.TransactionStoreCode, x.Quantity);
                if (!string.IsNullOrEmpty(result))
                {
                    itemCardSerials.Add(itemCardData.ItemCardSerial);
                }
            });

            if (itemCardSerials.Any())
            {
                throw new CustomException(string.Format(InventoryCommonRes.StoreTransactionItemOperationBalanceInvalid, string.Join(',', itemCardSerials)));
            }
        }

        /// <summary>
        /// Turns each line into a move. The original line becomes -1 in the transaction store and
        /// its copy becomes +1 in the destination. A line of 5 from store A to store B becomes -5
        /// at A and +5 at B.
        /// </summary>
        private static void PrepareStoreTransactionDetailsForTransferOrOperation(StoreTransactionMasterDto model)
        {
            // The copies are taken before the originals are changed, so they keep every other
            // field as submitted.
            var toTransactionDetails = model.StoreTransactionDetails.Select(StoreTransactionDetailDto.Copy).ToList();
            model.StoreTransactionDetails.ForEach(x =>
            {
                x.StoreCode = model.TransactionStoreCode;
                x.Indicator = -1;
            });
            toTransactionDetails.ForEach(x =>
            {
                // A missing destination store becomes 0 through GetValueOrDefault.
                x.StoreCode = model.TransactionToStoreCode.GetValueOrDefault();
                x.Indicator = 1;
            });
            // The list doubles in length. Journal generation and balance queries rely on the two
            // signs being present.
            model.StoreTransactionDetails.AddRange(toTransactionDetails);
        }

        private void PrepareStoreTransactionDetails(StoreTransactionMasterDto model)
        {
            //clean up the lines where (Quantity == 0)
            model.StoreTransactionDetails.RemoveAll(p => p.Quantity == 0);

            // Statuses are set before the lines are mapped and saved, and the status decides
            // whether a journal is generated.
            SetTransactionStatusProps(model);

            // The transaction type is required here. A missing type throws on IndicatorType.
            var indicatorType = _unitOfWork.TransactionTypeRepo.GetById(model.TransactionTypeCode).IndicatorType;

            // TransactionTypeIndicatorType
            //1	Addition
            //2	Issue
            //3	Transfer
            //4	Operation

            switch (indicatorType)
            {
                // Addition: every line is stock coming in to the transaction store.
                case 1:
                    model.StoreTransactionDetails.ForEach(x =>
                    {
                        x.StoreCode = model.TransactionStoreCode;
                        x.Indicator = 1;
                    });
                    break;
                case 2:
                    // Issue: ValidateItemBalance uses the master's store and transaction code, not
                    // the line fields set here. On a new transaction the code is null, so nothing
                    // is left out of the balance.
                    model.StoreTransactionDetails.ForEach(x =>
                    {
                        x.StoreCode = model.TransactionStoreCode;
                        ValidateItemBalance(model);
                        x.Indicator = -1;
                    });
                    break;
                // Transfer: stock is checked in the source store first, then the lines are doubled
                // into the destination.
                case 3:
                    model.StoreTransactionDetails.ForEach(x =>
                    {
                        x.StoreCode = model.TransactionStoreCode;
                        ValidateItemBalance(model);
                        x.Indicator = -1;
                    });
                    PrepareStoreTransactionDetailsForTransferOrOperation(model);
                    break;
                case 4:
                    // Operation: the bill-of-materials structure and the raw material stock are
                    // checked before the lines are doubled. Indicators and stores are set only by
                    // the doubling.
                    List<string> itemCardSerials = ValidateItemOperation(model.StoreTransactionDetails.Select(p => p.ItemCode).ToList());
                    if (itemCardSerials.Any())
                    {
                        throw new CustomException(string.Format(InventoryCommonRes.StoreTransactionItemOperationInvalid, string.Join(',', itemCardSerials)));
                    }
                    ValidateItemOperationBalance(model);
                    PrepareStoreTransactionDetailsForTransferOrOperation(model);
                    break;
            }
        }

        private void SetTransactionStatusProps(StoreTransactionMasterDto model)
        {
            // The transaction stays pending (0) when it comes from a request, or when the store
            // setting requires approval. Otherwise it is approved at once with the saver as
            // approver.
            if (model.MasterRequestCode.HasValue ||
                _unitOfWork.StoreTransactionRepo.GetIsTransStoreNeedApprove())
            {
                model.TransactionStatus = 0; // Waiting
                model.StoreTransactionDetails.ForEach(x =>
                {
                    x.TransactionStatus = 0;
                });
            }
            else // Approved automatically (Save & approved Status)
            {
                // An edit is detected by the model already carrying a code, not by Save's id
                // argument. That choice selects the modified rather than the created audit fields.
                var isEdit = model.StoreTransactionMasterCode.HasValue;
                model.TransactionStatusBy = isEdit ? model.Audit.ModifiedBy : model.Audit.CreatedBy;
                model.TransactionStatusDate = isEdit ? model.Audit.ModificationDate : model.Audit.CreationDate;
                model.TransactionStatus = 1; // Approved
                model.StoreTransactionDetails.ForEach(x =>
                {
                    x.TransactionStatusBy = isEdit ? model.Audit.ModifiedBy : model.Audit.CreatedBy;
                    x.TransactionStatusDate = isEdit ? model.Audit.ModificationDate : model.Audit.CreationDate;
                    x.TransactionStatus = 1; // Approved
                });
            }
        }

        /// <summary>
        /// The value comes only from additions, and each line adds Quantity * UnitPrice, because
        /// the factor cancels out. The quantity counts the same additions in default units. For
        /// example, receipts of 10 at 5 and 10 at 7 with 5 issued give 120 / 20 = 6. When the
        /// quantity is zero, the double division gives infinity or NaN rather than throwing.
        /// </summary>
        private double CalcItemWeightedAverageCost(DateTime transactionDate, int itemCode, int storeCode)
        {
            var transactions = _unitOfWork.StoreTransactionRepo.GetItemTransactions(null, transactionDate, null, itemCode, storeCode);
            var storeTransactionMasters = _mapper.Map<List<StoreTransactionMaster>>(transactions);
            var itemTransactionDetails = GetStoreTransactionDetail(storeTransactionMasters);
            // Only additions count toward the average. Issues lower the stock but do not change
            // the unit cost.
            var itemTransactionDetailsAdd = itemTransactionDetails.Where(p => p.Indicator == 1);
            var itemCardUnits = _unitOfWork.ItemCardRepo.GetItemCardUnitByItemCode(itemCode);//Unit Factor
            double itemBalance = 0;
            double itemValue = 0;
            itemCardUnits.ForEach(x =>
            {
                if (x.IsDefault)
                {
                    itemValue += itemTransactionDetailsAdd.Where(p => p.UnitCode == x.ItemUnitCode).Sum(p => p.Quantity * x.Factor * p.UnitPrice / x.Factor);
                    // Indicator is always 1 here, so this is the plain received quantity in
                    // default units.
                    itemBalance += itemTransactionDetailsAdd.Where(p => p.UnitCode == x.ItemUnitCode).Sum(p => p.Indicator * p.Quantity);
                }
                else
                {
                    itemValue += itemTransactionDetailsAdd.Where(p => p.UnitCode == x.ItemUnitCode).Sum(p => p.Quantity * x.Factor * p.UnitPrice / x.Factor);
                    itemBalance += itemTransactionDetailsAdd.Where(p => p.UnitCode == x.ItemUnitCode).Sum(p => p.Indicator * p.Quantity * x.Factor);
                }
            });
            var weightedAverageCost = itemValue / itemBalance;
            return weightedAverageCost;
        }
        #endregion

        #region Purchases Methods

        /// <summary>
        /// Retrieves StoreTransactionsBalanceByPurchasesOrder records.
        /// </summary>
        /// <param name="purchasesOrderCode">The purchases order code.</param>
        /// <returns>The list of StoreTransactionsBalanceByPurchasesOrderDtos.</returns>
        public List<StoreTransactionsBalanceByPurchasesOrderDto> GetStoreTransactionsBalanceByPurchasesOrderCode(int purchasesOrderCode)
        {
            // Builds one row per order line. ReceivingQuantity totals the quantities of all linked
            // transaction lines with the same item, with no status, indicator or unit filter in
            // this code.
            var purchasesOrder = _unitOfWork.PurchasesOrderRepo.GetById(purchasesOrderCode);
            var storeTransactions = _unitOfWork.StoreTransactionRepo.GetStoreTransactionsByPurchasesOrderCode(purchasesOrderCode);
            return purchasesOrder.PurchasesOrderDetails
                .Select(p => new StoreTransactionsBalanceByPurchasesOrderDto
                {
                    ItemCode = p.ItemCardCode,
                    ItemNameAr = p.ItemCard.Arabic_Name,
                    ItemNameEn = p.ItemCard.Name,
                    UnitCode = p.ItemUnitCode,
                    UnitNameAr = p.ItemUnit.Arabic_Name,
                    UnitNameEn = p.ItemUnit.Name,
                    ActualQuantity = p.Quantity,
                    ReceivingQuantity = (decimal)storeTransactions.SelectMany(x => x.StoreTransactionDetails)
                        .Where(x => x.ItemCode == p.ItemCardCode).Sum(x => x.Quantity),
                    UnitPrice = p.UnitPrice,
                    Quantity = 0
                }).ToList();
        }
        #endregion
    }
}
