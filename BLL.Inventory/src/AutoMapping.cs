using AutoMapper;
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;
using DAL.Inventory.Entities.Purchases;
using Models.Inventory;
using Models.Inventory.GenerlLedger;
using Models.Inventory.Purchases;
using SharedKernel.Global.Entities;
using System.Collections.Generic;
using System.Globalization;

namespace BLL.Inventory
{
    /// <summary>
    /// AutoMapper profile for every entity/DTO pair that the app services map. A pair that a
    /// service also maps from the DTO back to the entity (Save) is declared with ReverseMap.
    /// </summary>
    public class AutoMapping : Profile
    {
        /// <summary>
        /// True when the current UI culture is Arabic. Read on every call, because the culture is
        /// set per request (the Culture header), so it must not be cached.
        /// </summary>
        public static bool IsArabic => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ar";

        public AutoMapping()
        {
            #region Audit stamps
            // The DTO fields are nullable; a null CreatedBy or CreationDate becomes 0 or
            // DateTime.MinValue on the entity.
            CreateMap<CreateModify, CreateModifyDto>().ReverseMap();
            CreateMap<Creation, CreationDto>().ReverseMap();
            #endregion

            #region General ledger
            // Accounts chart: the grid shows the parent, follow list, cost centre status and cost
            // centre through their own (list) shapes.
            // The DTO carries no tax types, so a saved account gets an empty list for Edit to store.
            CreateMap<AccountsChart, AccountsChartDto>().ReverseMap()
                .ForMember(d => d.AccountChartTaxesTypeNavigation, o => o.MapFrom(s => new List<AccountChartTaxesType>()));
            CreateMap<AccountsChart, AccountsChartGridDto>();
            CreateMap<AccountsChart, AccountsChartListDto>();
            CreateMap<FollowList, FollowListDto>();
            CreateMap<CostCenterStatus, CostCenterStatusDto>();

            // Cost centre chart.
            CreateMap<CostCenterChart, CostCenterChartDto>().ReverseMap();
            CreateMap<CostCenterChart, CostCenterChartGridDto>();
            CreateMap<CostCenterChart, CostCenterChartListDto>();

            // Banks with their accounts.
            CreateMap<Bank, BankDto>().ReverseMap();
            CreateMap<Bank, BankGridDto>();
            CreateMap<BanksAccount, BanksAccountDto>().ReverseMap();
            CreateMap<BanksAccount, BanksAccountListDto>();

            // Cash transactions. CashTransactionDto carries no footer lines, so there is no
            // footer collection to map here.
            CreateMap<CashTransactionType, CashTransactionTypeDto>();
            CreateMap<CashTransaction, CashTransactionDto>().ReverseMap();
            CreateMap<CashTransaction, CashTransactionGridDto>();

            // General preparation: GeneralPreparationList is the request wrapper's list and has no
            // counterpart on the entity.
            CreateMap<GeneralPreparation, GeneralPreparationDto>()
                .ForMember(d => d.GeneralPreparationList, o => o.Ignore())
                .ReverseMap();

            // Journal types.
            CreateMap<JournalType, JournalTypeDto>().ReverseMap();
            CreateMap<JournalType, JournalTypeListDto>();

            // Journal entries with their lines. The branch and journal type list shapes are for
            // display only; on save the header keeps just FinancialBranchCode and JournalTypeCode.
            CreateMap<JournalHeader, JournalHeaderDto>()
                .ReverseMap()
                .ForMember(d => d.FinancialBranch, o => o.Ignore())
                .ForMember(d => d.JournalType, o => o.Ignore());
            CreateMap<JournalHeader, JournalHeaderGridDto>();
            CreateMap<JournalFooter, JournalFooterDto>().ReverseMap();

            // Safes: AccountsChart is the list shape, for display only; on save the safe keeps
            // just AccountsChartCode.
            CreateMap<Safe, SafeDto>()
                .ReverseMap()
                .ForMember(d => d.AccountsChart, o => o.Ignore());
            CreateMap<Safe, SafeListDto>();

            // Taxes types.
            CreateMap<TaxesType, TaxesTypeDto>().ReverseMap();
            CreateMap<TaxesType, TaxesTypeListDto>();
            #endregion

            #region Financial branches
            CreateMap<FinancialBranch, FinancialBranchDto>().ReverseMap();
            CreateMap<FinancialBranch, FinancialBranchListDto>();
            #endregion

            #region Item cards and their lookups
            CreateMap<NatureItem, NatureItemDto>().ReverseMap();
            CreateMap<Recipe, RecipeDto>();
            CreateMap<ItemCategory, ItemCategoryDto>().ReverseMap();
            CreateMap<ItemGroup, ItemGroupDto>().ReverseMap();
            CreateMap<ItemType, ItemTypeDto>().ReverseMap();
            CreateMap<ItemUnit, ItemUnitDto>().ReverseMap();

            // The nature item, category, group, type and unit are the lookups' shapes, for display
            // only; on save the card and its units keep just their codes.
            CreateMap<ItemCard, ItemCardDto>()
                .ReverseMap()
                .ForMember(d => d.NatureItem, o => o.Ignore())
                .ForMember(d => d.ItemCategory, o => o.Ignore())
                .ForMember(d => d.ItemGroup, o => o.Ignore())
                .ForMember(d => d.ItemType, o => o.Ignore());
            CreateMap<ItemCardUnit, ItemCardUnitDto>()
                .ReverseMap()
                .ForMember(d => d.ItemUnit, o => o.Ignore());
            CreateMap<ItemCardUnitBarCode, ItemCardUnitBarCodeDto>().ReverseMap();
            CreateMap<ItemCardAlternative, ItemCardAlternativeDto>().ReverseMap();

            // Bills of material with their content lines.
            CreateMap<BillMaterial, BillMaterialDto>().ReverseMap();
            CreateMap<BillMaterialItemContent, BillMaterialItemContentDto>().ReverseMap();
            #endregion

            #region Stores, suppliers, transaction types and user privileges
            CreateMap<Store, StoreDto>().ReverseMap();
            CreateMap<StoreUserPrivilege, StoreUserPrivilegeDto>().ReverseMap();

            CreateMap<SupplierGroup, SupplierGroupDto>().ReverseMap();
            CreateMap<Supplier, SupplierDto>().ReverseMap();
            CreateMap<SupplierContactData, SupplierContactDataDto>().ReverseMap();

            // IsSelected, ViewPrice and CanEdit are not on the entity: the privilege service fills
            // them after mapping.
            CreateMap<TransactionType, TransactionTypeDto>()
                .ForMember(d => d.IsSelected, o => o.Ignore())
                .ForMember(d => d.ViewPrice, o => o.Ignore())
                .ForMember(d => d.CanEdit, o => o.Ignore())
                .ReverseMap();
            // IsSelected is the caller's choice on save; the entity does not store it.
            CreateMap<TransactionTypeUserPrivilege, TransactionTypeUserPrivilegeDto>()
                .ForMember(d => d.IsSelected, o => o.Ignore())
                .ReverseMap();
            #endregion

            #region Store transactions
            // TransactionToStoreCode and the purchase order balance are not stored on the master;
            // the store transaction service fills the balance itself.
            CreateMap<StoreTransactionMaster, StoreTransactionMasterDto>()
                .ForMember(d => d.TransactionToStoreCode, o => o.Ignore())
                .ForMember(d => d.StoreTransactionsBalanceByPurchasesOrders, o => o.Ignore())
                .ReverseMap();
            CreateMap<StoreTransactionDetail, StoreTransactionDetailDto>().ReverseMap();

            // StoreTransaction is one row of the flat [Inv].[StoreTransactions] view: master
            // columns plus one detail line, where the view renames the master's status columns
            // Master* and the detail's Detail*. A row becomes a master holding that one line; the
            // columns the view lacks (notes, descriptions, navigations, ...) stay unset, so these
            // two maps are not validated against the destination's members.
            CreateMap<StoreTransaction, StoreTransactionDetail>(MemberList.None)
                .ForMember(d => d.TransactionStatus, o => o.MapFrom(s => s.DetailTransactionStatus))
                .ForMember(d => d.TransactionStatusDate, o => o.MapFrom(s => s.DetailTransactionStatusDate))
                .ForMember(d => d.TransactionStatusBy, o => o.MapFrom(s => s.DetailTransactionStatusBy));
            CreateMap<StoreTransaction, StoreTransactionMaster>(MemberList.None)
                .ForMember(d => d.TransactionStatus, o => o.MapFrom(s => s.MasterTransactionStatus))
                .ForMember(d => d.TransactionStatusDate, o => o.MapFrom(s => s.MasterTransactionStatusDate))
                .ForMember(d => d.TransactionStatusBy, o => o.MapFrom(s => s.MasterTransactionStatusBy))
                .ForMember(d => d.StoreTransactionDetails, o => o.MapFrom(s => new List<StoreTransaction> { s }));
            #endregion

            #region Stocktaking
            // StoreName is the store's name in the request's language, as the stocktaking service
            // also sets it. It is for display only; on save the count keeps just StoreCode.
            CreateMap<StocktakingMaster, StocktakingMasterDto>()
                .ForMember(d => d.StoreName, o => o.MapFrom(s => s.Store == null ? null : (IsArabic ? s.Store.Arabic_Name : s.Store.Name)))
                .ReverseMap()
                .ForMember(d => d.Store, o => o.Ignore());
            CreateMap<StocktakingDetail, StocktakingDetailDto>().ReverseMap();
            #endregion

            #region Purchases
            CreateMap<PurchasesQuotation, PurchasesQuotationDto>().ReverseMap();
            // A line's card, unit and quotation are for display only; on save the line keeps just
            // their codes. The same holds for order lines.
            CreateMap<PurchasesQuotationDetail, PurchasesQuotationDetailDto>()
                .ReverseMap()
                .ForMember(d => d.ItemCard, o => o.Ignore())
                .ForMember(d => d.ItemUnit, o => o.Ignore())
                .ForMember(d => d.PurchasesQuotation, o => o.Ignore());

            // The compared line's supplier is the supplier of its quotation (the repository
            // includes PurchasesQuotation.Supplier for this). IsBest and IsSelected are set later.
            CreateMap<PurchasesQuotationDetail, ComparePurchasesQuotationDetailDto>()
                .ForMember(d => d.SupplierCode, o => o.MapFrom(s => s.PurchasesQuotation.SupplierCode))
                .ForMember(d => d.Supplier, o => o.MapFrom(s => s.PurchasesQuotation.Supplier))
                .ForMember(d => d.IsBest, o => o.Ignore())
                .ForMember(d => d.IsSelected, o => o.Ignore());

            CreateMap<PurchasesOrder, PurchasesOrderDto>().ReverseMap();
            CreateMap<PurchasesOrderDetail, PurchasesOrderDetailDto>()
                .ReverseMap()
                .ForMember(d => d.ItemCard, o => o.Ignore())
                .ForMember(d => d.ItemUnit, o => o.Ignore())
                .ForMember(d => d.PurchasesOrder, o => o.Ignore());

            // A selected quotation line becomes an order line: item, unit, quantity and prices
            // carry over by name; the order's code and the line status are set by the order
            // service.
            CreateMap<ComparePurchasesQuotationDetailDto, PurchasesOrderDetailDto>()
                .ForMember(d => d.PurchasesOrderDetailCode, o => o.Ignore())
                .ForMember(d => d.PurchasesOrderCode, o => o.Ignore())
                .ForMember(d => d.Status, o => o.Ignore())
                .ForMember(d => d.StatusDate, o => o.Ignore())
                .ForMember(d => d.StatusBy, o => o.Ignore())
                .ForMember(d => d.StatusComment, o => o.Ignore())
                .ForMember(d => d.PurchasesOrder, o => o.Ignore());
            #endregion
        }
    }
}
