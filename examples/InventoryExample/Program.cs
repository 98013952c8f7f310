// A caller of the inventory app services: it starts the API's host on the SQL Server stand-in,
// takes the services from the host's provider in a scope, as a request would, and receives an
// item card into a store.
using System;
using System.Collections.Generic;
using System.IO;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DAL.Inventory.ApplicationContext;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Models.Inventory;
using SqlServerStandIn;

// Data files go under the folder named by STANDIN_DATA, or under data when that variable is unset.
StandIn.Install(Environment.GetEnvironmentVariable("STANDIN_DATA") ?? "data");
// Removing Example's file first lets each run start without the previous run's rows, so the codes
// the saves return and the balance read below depend on this run only.
File.Delete(StandIn.FileOf("Example"));
// Port 0 lets the system pick a free port. The content root is the output folder, so the settings
// files beside the binaries are read. Clearing the log providers leaves only the example's own
// lines on the console.
using var host = API.GenerlLedger.Program.CreateHostBuilder(new[] { "--urls", "http://127.0.0.1:0" })
    .UseContentRoot(AppContext.BaseDirectory).ConfigureLogging(logging => logging.ClearProviders()).Build();
host.Start();
ConnectionManager.dbName = "Example";
ConnectionManager.SetAppConnectionString();

// One audit stamp, user 1 at the current time, is shared by every DTO saved here.
var audit = CreateModifyDto.CreateFactory(1, DateTime.Now, CreateModifyDto.FillOptions.CreationProperties);
var group = new ItemGroupDto { Name = "Food", Arabic_Name = "أغذية", Audit = audit };
var type = new ItemTypeDto { Name = "Dry", Arabic_Name = "جاف", Audit = audit };
var category = new ItemCategoryDto { Name = "Grocery", Arabic_Name = "بقالة", Audit = audit };
var piece = new ItemUnitDto { Name = "Piece", Arabic_Name = "قطعة", Audit = audit };
var box = new ItemUnitDto { Name = "Box", Arabic_Name = "علبة", Audit = audit };
// Later lines read group.ItemGroupCode.Value and the other codes, so each Save must leave the new
// code on its DTO; otherwise .Value throws InvalidOperationException.
Use<IItemGroupAppService, int>(s => s.Save(group));
Use<IItemTypeAppService, int>(s => s.Save(type));
Use<IItemCategoryAppService, int>(s => s.Save(category));
Use<IItemUnitAppService, int>(s => s.Save(piece));
Use<IItemUnitAppService, int>(s => s.Save(box));

// The rows the ERP holds: a nature item in the branch database (made by the first call), the store's account and cost
// center in its charts.
Execute("Example", "INSERT INTO NatureItem (NatureItemCode, Name, Arabic_Name) VALUES (@code, @name, @name)", 1, "Goods");
// INSERT OR REPLACE keeps reruns from failing on code 1, since only Example's file is deleted.
// Code 1 is the AccountCode and CostCenterCode that the store and the receipt use.
Execute("dbo", "INSERT OR REPLACE INTO ChartOfAccounts VALUES (@code, @name)", 1, "1101");
Execute("dbo", "INSERT OR REPLACE INTO ChartOfCostCenters VALUES (@code, @name)", 1, "01");

// Piece is the default unit with factor 1, and Box holds 12 pieces. The barcode belongs to the
// piece unit.
var card = new ItemCardDto
{
    ItemCardSerial = "1", Name = "Rice", Arabic_Name = "أرز", DescriptionEn = "Rice 1 kg", DescriptionAr = "أرز 1 كجم", NatureItemCode = 1,
    ItemGroupCode = group.ItemGroupCode.Value, ItemTypeCode = type.ItemTypeCode.Value, ItemCategoryCode = category.ItemCategoryCode.Value, IsActive = true, Audit = audit,
    ItemCardUnit = new List<ItemCardUnitDto>
    {
        new ItemCardUnitDto { ItemUnitCode = piece.ItemUnitCode.Value, IsDefault = true, Factor = 1, PurchasePrice = 2, SellPrice = 3 },
        new ItemCardUnitDto { ItemUnitCode = box.ItemUnitCode.Value, Factor = 12, PurchasePrice = 20, SellPrice = 30 }
    },
    ItemCardUnitBarCode = new List<ItemCardUnitBarCodeDto> { new ItemCardUnitBarCodeDto { ItemUnitCode = piece.ItemUnitCode.Value, BarCode = "6221000000017" } },
    ItemCardAlternative = new List<ItemCardAlternativeDto>()
};
Use<IItemCardAppService, int>(s => s.Save(card));
var store = new StoreDto { StoreSerial = "1", Name = "Main store", Arabic_Name = "المخزن الرئيسي", CostCenterCode = 1, AccountCode = 1, Audit = audit };
Use<IStoreAppService, int>(s => s.Save(store));
var receipt = new TransactionTypeDto { Name = "Receipt", Arabic_Name = "استلام", IndicatorType = 1, ShownPrice = 1, Audit = audit };
Use<ITransactionTypeAppService, int>(s => s.Save(receipt));
// The receipt takes 2 boxes at 20 each; with the box factor of 12, that is 24 pieces.
Use<IStoreTransactionAppService, int>(s => s.Save(new StoreTransactionMasterDto
{
    TransactionDate = DateTime.Today, TransactionStoreCode = store.StoreCode.Value, TransactionTypeCode = receipt.TransactionTypeCode.Value, AccountCode = 1, Audit = audit,
    StoreTransactionDetails = new List<StoreTransactionDetailDto>
    {
        new StoreTransactionDetailDto { StoreCode = store.StoreCode.Value, ItemCode = card.ItemCardCode.Value, UnitCode = box.ItemUnitCode.Value, Quantity = 2, UnitPrice = 20 }
    }
}));

// The balance is asked for in pieces, not in the boxes the receipt used.
var balance = Use<IStoreTransactionAppService, double>(s => s.GetItemBalance(DateTime.Today, null, card.ItemCardCode.Value, piece.ItemUnitCode.Value, store.StoreCode.Value));
Console.WriteLine($"Balance of {card.Name} in {store.Name}: {balance} {piece.Name}");
var byBarCode = Use<IItemCardAppService, ItemCardUnitBarCodeDto>(s => s.GetItemCardUnitByBarCode("6221000000017"));
Console.WriteLine($"Barcode 6221000000017: card {byBarCode.ItemCardCode}, unit {byBarCode.ItemUnitCode}");
host.StopAsync().Wait();

T Use<TService, T>(Func<TService, T> call) where TService : ILogData
{
    // A new scope for each call works like one request: scoped services are created for this call
    // and disposed when the scope ends.
    using var scope = host.Services.CreateScope();
    var service = scope.ServiceProvider.GetRequiredService<TService>();
    // LogData is set before the call, so the service holds the caller's details for that unit of
    // work.
    service.LogData = LogData.CreateLogData("127.0.0.1", 1, 0, Environment.UserName, false);
    return call(service);
}

static void Execute(string database, string sql, int code, string name)
{
    using var connection = StandIn.Connect(database, attachDbo: false);
    connection.Open();
    using var command = connection.CreateCommand();
    command.CommandText = sql;
    // The NatureItem insert uses @name twice, so one value fills both Name and Arabic_Name.
    command.Parameters.AddWithValue("@code", code);
    command.Parameters.AddWithValue("@name", name);
    command.ExecuteNonQuery();
}
