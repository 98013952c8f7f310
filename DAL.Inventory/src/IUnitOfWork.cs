/*
 * Groups every repository of the inventory data layer behind one disposable object, exposing each
 * as a get-only property together with shared log data and a single Commit. The generic arguments
 * bind each repository's type parameter to its concrete entity; for example,
 * IAccountsChartRepo<AccountsChart> here fixes that interface's AccountsChart parameter to the
 * general-ledger entity class. Callers reach reads and writes through these properties, and Commit
 * is the only save method on the contract, returning an int.
 */
namespace DAL.Inventory
{
    using DAL.Inventory.Entities;
    using DAL.Inventory.Entities.GenerlLedger;
    using DAL.Inventory.Entities.Purchases;
    using DAL.Inventory.IRepositories;
    using DAL.Inventory.IRepositories.GenerlLedger;
    using DAL.Inventory.IRepositories.Purchases;
    using System;

    public interface IUnitOfWork : IDisposable
    {
        /// <summary>
        /// LogData is the only settable member; every repository property is get-only.
        /// </summary>
        LogData LogData { get; set; }

        IItemCategoryRepo<ItemCategory> ItemCategoryRepo { get; }

        ISupplierGroupRepo<SupplierGroup> SupplierGroupRepo { get; }

        IItemUnitRepo<ItemUnit> ItemUnitRepo { get; }

        IItemGroupRepo<ItemGroup> ItemGroupRepo { get; }

        IItemTypeRepo<ItemType> ItemTypeRepo { get; }

        /// <summary>
        /// CommonRepo, StoreUserPrivilegeRepo, TransactionTypeUserPrivilegeRepo and
        /// StoreItemWeightedAverageCostRepo are typed with interfaces that extend IDisposable but
        /// not IDomainRepository.
        /// </summary>
        ICommonRepo CommonRepo { get; }

        IItemCardRepo<ItemCard> ItemCardRepo { get; }

        IBillMaterialRepo<BillMaterial> BillMaterialRepo { get; }

        IStoreRepo<Store> StoreRepo { get; }

        ISupplierRepo<Supplier> SupplierRepo { get; }

        ITransactionTypeRepo<TransactionType> TransactionTypeRepo { get; }

        ITransactionTypeUserPrivilegeRepo<TransactionTypeUserPrivilege> TransactionTypeUserPrivilegeRepo { get; }

        IStoreUserPrivilegeRepo<StoreUserPrivilege> StoreUserPrivilegeRepo { get; }

        IStoreTransactionRepo<StoreTransactionMaster> StoreTransactionRepo { get; }

        IStoreItemWeightedAverageCostRepo<StoreItemWeightedAverageCost> StoreItemWeightedAverageCostRepo { get; }

        IStocktakingRepo<StocktakingMaster> StocktakingRepo { get; }

        IFinancialBranchRepo<FinancialBranch> FinancialBranchRepo { get; }

        IPurchasesQuotationRepo<PurchasesQuotation> PurchasesQuotationRepo { get; }

        IPurchasesOrderRepo<PurchasesOrder> PurchasesOrderRepo { get; }

        ICostCenterChartRepo<CostCenterChart> CostCenterChartRepo { get; }

        IAccountsChartRepo<AccountsChart> AccountsChartRepo { get; }

        IJournalTypeRepo<JournalType> JournalTypeRepo { get; }

        ITaxesTypeRepo<TaxesType> TaxesTypeRepo { get; }

        ISafeRepo<Safe> SafeRepo { get; }

        IBankRepo<Bank> BankRepo { get; }

        IGeneralPreparationRepo<GeneralPreparation> GeneralPreparationRepo { get; }

        IJournalHeaderRepo<JournalHeader> JournalHeaderRepo { get; }

        ICashTransactionRepo<CashTransaction> CashTransactionRepo { get; }

        /// <summary>
        /// Commit is the only method declared on the unit of work itself, apart from Dispose
        /// inherited from IDisposable.
        /// </summary>
        int Commit();
    }
}
