/*
 * Gives the inventory tests helpers that build their data through the same app services the tests
 * check. Call points the static ConnectionManager at the test's database and its log database,
 * resolves the service from a fresh scope, sets log data where the service takes it, and runs the
 * lambda. The scope ends when Call returns, so a result must be fully read inside the lambda.
 * Card, Store, TransactionType and Transaction each save through Call and return their dto, whose
 * generated codes later builders and tests read.
 */
using System;
using System.Collections.Generic;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DAL.Inventory.ApplicationContext;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Models.Inventory;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Base of the inventory job tests: a caller takes the app services from the running host's
    /// services, one scope per call as a request would, on a database of the test's own.
    /// </summary>
    public abstract class InventoryTest : ApiTest
    {
        /// <summary>
        /// One fixed date for every transaction and bill, so a search by date finds what was saved.
        /// </summary>
        protected static readonly DateTime Today = new DateTime(2026, 12, 1);

        protected InventoryTest(ApiHost host) : base(host) { }

        protected TResult Call<TService, TResult>(Func<TService, TResult> call)
        {
            // ConnectionManager is static, so its fields are set again on every call in case
            // another test has pointed them at its own database.
            ConnectionManager.dbServer = Host.Configuration.GetValue<string>("ConnectionData:ServerName");
            ConnectionManager.dbName = Database;
            ConnectionManager.logDbName = Database + "Log";
            // The connection string is built from the fields just set, so this must come after
            // them.
            ConnectionManager.SetAppConnectionString();
            // The scope is disposed when Call returns. Lazy queries or unfinished tasks must
            // therefore be completed inside call.
            using var scope = Host.Services.CreateScope();
            var service = scope.ServiceProvider.GetRequiredService<TService>();
            // Only services implementing ILogData get log data, and it is set before the call
            // runs.
            if (service is ILogData logged)
                logged.LogData = LogData.CreateLogData("127.0.0.1", 7, 3, "tester", false);
            return call(service);
        }

        /// <summary>
        /// Each dto gets a fresh creation audit stamped with the current time.
        /// </summary>
        protected static CreateModifyDto Audit() => CreateModifyDto.CreateFactory(7, DateTime.Now, CreateModifyDto.FillOptions.CreationProperties);

        /// <summary>A nature item row, as the ERP holds it in the branch database.</summary>
        protected void NatureItem(int code) =>
            Host.Sql(Database, $"INSERT INTO NatureItem (NatureItemCode, Name, Arabic_Name) VALUES ({code}, 'Nature {code}', 'Nature {code}')");

        /// <summary>An item card with two units (a piece, a box of 12), a barcode and prices.</summary>
        protected ItemCardDto Card(string serial = "1", string barCode = "B1", bool haveExpireDate = false)
        {
            var group = new ItemGroupDto { Name = "Group", Arabic_Name = "Group", Audit = Audit() };
            var type = new ItemTypeDto { Name = "Type", Arabic_Name = "Type", Audit = Audit() };
            var category = new ItemCategoryDto { Name = "Category", Arabic_Name = "Category", Audit = Audit() };
            // Unit names carry the serial, so two cards in one test get distinctly named units.
            var piece = new ItemUnitDto { Name = "Piece " + serial, Arabic_Name = "Piece " + serial, Audit = Audit() };
            var box = new ItemUnitDto { Name = "Box " + serial, Arabic_Name = "Box " + serial, Audit = Audit() };
            Call<IItemGroupAppService, int>(s => s.Save(group));
            Call<IItemTypeAppService, int>(s => s.Save(type));
            Call<IItemCategoryAppService, int>(s => s.Save(category));
            Call<IItemUnitAppService, int>(s => s.Save(piece));
            Call<IItemUnitAppService, int>(s => s.Save(box));
            // The card's nature item takes the serial as its code, so a serial must parse as an
            // int. Card("5") therefore gets nature 5.
            NatureItem(int.Parse(serial));
            // Tests index ItemCardUnit in this order: 0 is the default piece with factor 1, and 1
            // is the box with factor 12. Only the piece carries the barcode.
            var card = new ItemCardDto
            {
                ItemCardSerial = serial, Name = "Card " + serial, Arabic_Name = "Card " + serial, DescriptionEn = "Card", DescriptionAr = "Card", NatureItemCode = int.Parse(serial),
                ItemCategoryCode = category.ItemCategoryCode.Value, ItemGroupCode = group.ItemGroupCode.Value, ItemTypeCode = type.ItemTypeCode.Value,
                IsActive = true, HaveExpireDate = haveExpireDate, Audit = Audit(),
                ItemCardUnit = new List<ItemCardUnitDto>
                {
                    new ItemCardUnitDto { ItemUnitCode = piece.ItemUnitCode.Value, IsDefault = true, Factor = 1, PurchasePrice = 2, SellPrice = 3 },
                    new ItemCardUnitDto { ItemUnitCode = box.ItemUnitCode.Value, Factor = 12, PurchasePrice = 20, SellPrice = 30 }
                },
                ItemCardUnitBarCode = new List<ItemCardUnitBarCodeDto> { new ItemCardUnitBarCodeDto { ItemUnitCode = piece.ItemUnitCode.Value, BarCode = barCode } },
                ItemCardAlternative = new List<ItemCardAlternativeDto>()
            };
            // Save fills ItemCardCode on the card, which callers read as ItemCardCode.Value.
            Call<IItemCardAppService, int>(s => s.Save(card));
            return card;
        }

        /// <summary>A store with its account and cost center in the ERP's charts.</summary>
        protected StoreDto Store(string serial = "1")
        {
            // INSERT OR IGNORE lets Store run again with the same serial without failing on the
            // dbo charts. Both the account code and the cost center code equal the serial.
            Host.Sql("dbo", $"INSERT OR IGNORE INTO ChartOfAccounts VALUES ({serial}, 'ACC-{serial}')");
            Host.Sql("dbo", $"INSERT OR IGNORE INTO ChartOfCostCenters VALUES ({serial}, 'CC-{serial}')");
            var store = new StoreDto { StoreSerial = serial, Name = "Store " + serial, Arabic_Name = "Store " + serial, CostCenterCode = int.Parse(serial), AccountCode = int.Parse(serial), Audit = Audit() };
            Call<IStoreAppService, int>(s => s.Save(store));
            return store;
        }

        /// <summary>A transaction type: indicator 1 adds to a store, 2 issues from it.</summary>
        protected TransactionTypeDto TransactionType(byte indicatorType, string name)
        {
            var type = new TransactionTypeDto { Name = name, Arabic_Name = name, IndicatorType = indicatorType, ShownPrice = 1, Audit = Audit() };
            Call<ITransactionTypeAppService, int>(s => s.Save(type));
            return type;
        }

        /// <summary>A store transaction of one line in the card's default unit (or the unit at the given index), against the store's account.</summary>
        protected StoreTransactionMasterDto Transaction(TransactionTypeDto type, StoreDto store, ItemCardDto card, double quantity, double unitPrice, DateTime? expireDate = null, int unit = 0)
        {
            // unit indexes the card's units, so 0 is the default piece and 1 the box. The account
            // comes from the store, so the store must carry an AccountCode.
            var transaction = new StoreTransactionMasterDto
            {
                TransactionDate = Today, TransactionStoreCode = store.StoreCode.Value, TransactionTypeCode = type.TransactionTypeCode.Value, AccountCode = store.AccountCode,
                Audit = Audit(),
                StoreTransactionDetails = new List<StoreTransactionDetailDto>
                {
                    new StoreTransactionDetailDto { StoreCode = store.StoreCode.Value, ItemCode = card.ItemCardCode.Value, UnitCode = card.ItemCardUnit[unit].ItemUnitCode, Quantity = quantity, UnitPrice = unitPrice, ExpireDate = expireDate }
                }
            };
            // The dto is returned after Save so a test can read its generated code.
            Call<IStoreTransactionAppService, int>(s => s.Save(transaction));
            return transaction;
        }
    }
}
