/*
 * Maps the inventory, purchasing, general-ledger and cash entities onto one EF Core context and
 * adds two raw-SQL helpers that run on the context's own connection. Each context instance gets
 * its provider settings in OnConfiguring, which turns on lazy-loading proxies before handing the
 * builder to ConnectionManager. Its model comes from the list of configuration classes applied in
 * OnModelCreating. StoreTransaction is the one entity given both a table and a view, so it is read
 * through the view. A static OptionsBuild instance prepares SQL Server options from
 * AppConfiguration, which can be passed to the public constructor.
 */
using System.Collections.Generic;
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore;
using DALTATO.ExtensionMethods;
using Microsoft.Data.SqlClient;
using DAL.Inventory.Entities.Purchases;
using DAL.Inventory.DbConfiguration;
using DAL.Inventory.DbConfiguration.Purchases;
using DAL.Inventory.DbConfiguration.GenerlLedger;
using DAL.Inventory.Entities.GenerlLedger;

namespace DAL.Inventory.ApplicationContext
{
    public class InventoryContext : DbContext
    {
        /// <summary>
        /// OnConfiguring still runs after this constructor, on a builder that starts from these
        /// options, so whatever it sets is applied on top of what was passed in here.
        /// </summary>
        public InventoryContext(DbContextOptions<InventoryContext> options) : base(options)
        {

        }

        #region Override Method
        /// <summary>
        /// Called for each context instance when it is first initialized.
        /// UseLazyLoadingProxies(true) returns the same builder, so ConnectionManager receives a
        /// builder that already has proxies switched on.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            base.OnConfiguring(optionsBuilder);


            // The connection string passed to the constructor is replaced here by the branch
            // connection string, because this provider call runs after the injected options.
            // Lazy loading proxies require navigation properties to be virtual, or model building
            // fails.
            ConnectionManager.UseDatabase(optionsBuilder.UseLazyLoadingProxies(true), ConnectionManager.BranchConnectionString);
        }

        /// <summary>
        /// EF Core builds this model once and caches it for the context type, so nothing here may
        /// depend on per-instance state such as the branch connection string.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfiguration(new AppModuleConfig());
            // Placed after AppModuleConfig, so this table name and the migration exclusion win
            // over any table mapping that class sets, because the later fluent call overrides the
            // earlier one. Migrations will not create or alter AppModules, so the table must
            // already exist in the database.
            modelBuilder.Entity<AppModule>().ToTable("AppModules", t => t.ExcludeFromMigrations());
            // The remaining configuration classes are applied one after another to the same
            // builder. Where two of them configure the same relationship or property, the settings
            // from the later call stand.
            modelBuilder.ApplyConfiguration(new ItemCategoryConfig());
            modelBuilder.ApplyConfiguration(new SupplierGroupConfig());
            modelBuilder.ApplyConfiguration(new ItemUnitConfig());
            modelBuilder.ApplyConfiguration(new ItemGroupConfig());
            modelBuilder.ApplyConfiguration(new ItemTypeConfig());
            modelBuilder.ApplyConfiguration(new NatureItemConfig());
            modelBuilder.ApplyConfiguration(new ItemCardConfig());
            modelBuilder.ApplyConfiguration(new ItemCardUnitConfig());
            modelBuilder.ApplyConfiguration(new ItemCardUnitBarCodeConfig());
            modelBuilder.ApplyConfiguration(new ItemCardAlternativeConfig());
            modelBuilder.ApplyConfiguration(new RecipeConfig());
            modelBuilder.ApplyConfiguration(new BillMaterialConfig());
            modelBuilder.ApplyConfiguration(new BillMaterialItemContentConfig());
            modelBuilder.ApplyConfiguration(new StoreConfig());
            modelBuilder.ApplyConfiguration(new SupplierConfig());
            modelBuilder.ApplyConfiguration(new SupplierContactDataConfig());
            modelBuilder.ApplyConfiguration(new TransactionTypeConfig());
            modelBuilder.ApplyConfiguration(new TransactionTypeUserPrivilegeConfig());
            modelBuilder.ApplyConfiguration(new StoreUserPrivilegeConfig());
            modelBuilder.ApplyConfiguration(new StoreTransactionMasterConfig());
            modelBuilder.ApplyConfiguration(new StoreTransactionDetailConfig());
            modelBuilder.ApplyConfiguration(new StoreItemWeightedAverageCostConfig());
            modelBuilder.ApplyConfiguration(new StocktakingMasterConfig());
            modelBuilder.ApplyConfiguration(new StocktakingDetailConfig());
            modelBuilder.ApplyConfiguration(new FinancialBranchConfig());
            modelBuilder.ApplyConfiguration(new SyncJournalConfig());
            modelBuilder.ApplyConfiguration(new PurchasesQuotationConfig());
            modelBuilder.ApplyConfiguration(new PurchasesQuotationDetailConfig());
            modelBuilder.ApplyConfiguration(new PurchasesOrderConfig());
            modelBuilder.ApplyConfiguration(new PurchasesOrderDetailConfig());
            modelBuilder.ApplyConfiguration(new CostCenterChartConfig());
            modelBuilder.ApplyConfiguration(new FollowListConfig());
            modelBuilder.ApplyConfiguration(new CostCenterStatusConfig());
            modelBuilder.ApplyConfiguration(new AccountsChartConfig());
            modelBuilder.ApplyConfiguration(new JournalTypeConfig());
            modelBuilder.ApplyConfiguration(new TaxesTypeConfig());
            modelBuilder.ApplyConfiguration(new SafeConfig());
            modelBuilder.ApplyConfiguration(new BankConfig());
            modelBuilder.ApplyConfiguration(new BanksAccountConfig());
            modelBuilder.ApplyConfiguration(new AccountChartTaxesTypeConfig());
            modelBuilder.ApplyConfiguration(new GeneralPreparationConfig());
            modelBuilder.ApplyConfiguration(new JournalHeaderConfig());
            modelBuilder.ApplyConfiguration(new JournalFooterConfig());
            modelBuilder.ApplyConfiguration(new CashTransactionTypeConfig());
            modelBuilder.ApplyConfiguration(new CashTransactionConfig());
            modelBuilder.ApplyConfiguration(new CashTransactionFooterConfig());
            // The table mapping is excluded from migrations. Together with the view mapping below,
            // EF Core runs queries against the view and sends inserts, updates and deletes to this
            // table, and migrations create neither object.
            modelBuilder.Entity<StoreTransaction>().ToTable("StoreTransactions", t => t.ExcludeFromMigrations());

            base.OnModelCreating(modelBuilder);
            // The view has the same name as the table but sits in the INV schema, while the table
            // mapping above names no schema and so takes the model's default.
            modelBuilder.Entity<StoreTransaction>().ToView("StoreTransactions", schema: "INV"); ;
        }
        #endregion

        #region DbSet
        /// <summary>
        /// جدول الدليل الشجري لمرافق الفرع
        /// </summary>
        public DbSet<AppModule> AppModules { get; set; }

        /// <summary>
        /// Queries on this set read from the INV.StoreTransactions view configured in
        /// OnModelCreating, not from the table.
        /// </summary>
        public DbSet<StoreTransaction> StoreTransactions { get; set; }
        /// <summary>
        /// جدول المجموعات المالية للأفرع
        /// </summary>
        public DbSet<FinancialBranch> FinancialBranches { get; set; }
        /// <summary>
        /// جدول تصنيفات الأصناف
        /// </summary>
        public DbSet<ItemCategory> ItemCategories { get; set; }
        /// <summary>
        /// جدول تصنيفات الموردين
        /// </summary>
        public DbSet<SupplierGroup> SupplierGroup { get; set; }
        /// <summary>
        /// جدول وحدات الأصناف
        /// </summary>
        public DbSet<ItemUnit> ItemUnits { get; set; }
        /// <summary>
        /// جدول مجموعات الأصناف
        /// </summary>
        public DbSet<ItemGroup> ItemGroups { get; set; }
        /// <summary>
        /// جدول أنواع الأصناف
        /// </summary>
        public DbSet<ItemType> ItemTypes { get; set; }
        /// <summary>
        /// جدول طبائع الأصناف
        /// </summary>
        public DbSet<NatureItem> NatureItems { get; set; }
        /// <summary>
        /// جدول بطاقات الأصناف
        /// </summary>
        public DbSet<ItemCard> ItemCard { get; set; }
        /// <summary>
        /// جدول وحدات بطاقات الأصناف
        /// </summary>
        public DbSet<ItemCardUnit> ItemCardUnit { get; set; }
        /// <summary>
        /// جدول باركود وحدات بطاقات الأصناف
        /// </summary>
        public DbSet<ItemCardUnitBarCode> ItemCardUnitBarCode { get; set; }
        /// <summary>
        /// جدول الأصناف البديلة
        /// </summary>
        public DbSet<ItemCardAlternative> ItemCardAlternative { get; set; }
        /// <summary>
        /// جدول وصفات التصنيع
        /// </summary>
        public DbSet<Recipe> Recipe { get; set; }
        /// <summary>
        /// جدول قوائم المواد
        /// </summary>
        public DbSet<BillMaterial> BillMaterial { get; set; }
        /// <summary>
        /// جدول وصفات المواد
        /// </summary>
        public DbSet<BillMaterialItemContent> BillMaterialItemContent { get; set; }
        /// <summary>
        /// جدول المخازن
        /// </summary>
        public DbSet<Store> Store { get; set; }
        /// <summary>
        /// جدول الموردين
        /// </summary>
        public DbSet<Supplier> Supplier { get; set; }
        /// <summary>
        /// جدول أوقات تواصل الموردين
        /// </summary>
        public DbSet<SupplierContactData> SupplierContactData { get; set; }
        /// <summary>
        /// جدول أنواع الفواتير
        /// </summary>
        public DbSet<TransactionType> TransactionTypes { get; set; }
        /// <summary>
        /// جدول صلاحيات المستخدمين على أنواع الفواتير
        /// </summary>
        public DbSet<TransactionTypeUserPrivilege> TransactionTypeUserPrivileges { get; set; }
        /// <summary>
        /// جدول صلاحيات المستخدمين على المخازن
        /// </summary>
        public DbSet<StoreUserPrivilege> StoreUserPrivileges { get; set; }
        /// <summary>
        /// جدول قائمة فواتير المشتريات النقدية
        /// </summary>
        public DbSet<StoreTransactionMaster> StoreTransactionMasters { get; set; }
        /// <summary>
        /// جدول قائمة صنوف فواتير المشتريات النقدية
        /// </summary>
        public DbSet<StoreTransactionDetail> StoreTransactionDetails { get; set; }
        /// <summary>
        /// جدول متوسطات أسعار تكلفة الأصناف
        /// </summary>
        public DbSet<StoreItemWeightedAverageCost> ItemWeightedAverageCosts { get; set; }
        /// <summary>
        /// جدول بيانات المستخدمين
        /// </summary>
        public DbSet<SecurityUser> SecurityUser { get; set; }
        /// <summary>
        /// جدول أفرع قائمة النظام
        /// </summary>
        public DbSet<SystemMenu> SystemMenu { get; set; }
        /// <summary>
        /// جدول قوائم الجردات
        /// </summary>
        public DbSet<StocktakingMaster> StocktakingMasters { get; set; }
        /// <summary>
        /// جدول قائمة أصناف الجرد
        /// </summary>
        public DbSet<StocktakingDetail> StocktakingDetails { get; set; }
        /// <summary>
        /// جدول سجل المزامنة
        /// </summary>
        public DbSet<SyncJournal> SyncJournals { get; set; }
        public DbSet<PurchasesQuotation> PurchasesQuotations { get; set; }

        public DbSet<PurchasesQuotationDetail> PurchasesQuotationDetails { get; set; }
        public DbSet<PurchasesOrder> PurchasesOrders { get; set; }

        public DbSet<PurchasesOrderDetail> PurchasesOrderDetails { get; set; }
        public DbSet<GeneralPreparation> GeneralPreparations { get; set; }
        public DbSet<CostCenterChart> CostCenterCharts { get; set; }
        public DbSet<FollowList> FollowLists { get; set; }

        public DbSet<CostCenterStatus> CostCenterStatus { get; set; }
        public DbSet<AccountsChart> AccountsCharts { get; set; }
        public DbSet<JournalType> JournalTypes { get; set; }
        public DbSet<TaxesType> TaxesTypes { get; set; }
        public DbSet<AccountChartTaxesType> AccountChartTaxesTypes { get; set; }
        public DbSet<Safe> Saves { get; set; }
        public DbSet<Bank> Banks { get; set; }
        public DbSet<BanksAccount> BanksAccounts { get; set; }
        public DbSet<JournalHeader> JournalHeaders { get; set; }
        public DbSet<JournalFooter> JournalFooters { get; set; }
        public DbSet<CashTransactionType> CashTransactionTypes { get; set; }
        public DbSet<CashTransaction> CashTransactions { get; set; }
        public DbSet<CashTransactionFooter> CashTransactionFooters { get; set; }
        #endregion

        #region Option Condgrability


        /// <summary>
        /// A static field initializer, so it runs no later than the first read of ops, and
        /// AppConfiguration is read at that point. If that throws, reading ops raises
        /// TypeInitializationException, and so does every later read in the process. The field is
        /// public and writable, so replacing it changes the options only for code that reads it
        /// afterwards.
        /// </summary>
        public static OptionsBuild ops = new InventoryContext.OptionsBuild();
        /// <summary>
        /// Builds SQL Server options for InventoryContext in its constructor, and DbOptions keeps
        /// the result built there.
        /// </summary>
        public class OptionsBuild
        {
            public OptionsBuild()
            {
                Setting = new AppConfiguration();
                OpsBuilder = new DbContextOptionsBuilder<InventoryContext>();
                // UseSqlServer only records the connection string and opens no connection. A bad
                // string therefore fails only when a context built from these options first
                // connects.
                OpsBuilder.UseSqlServer(Setting.sqlConnectionString);
                // DbContextOptions are immutable, so DbOptions keeps the settings present at this
                // point. Later calls on the public OpsBuilder do not change it unless DbOptions is
                // assigned again.
                DbOptions = OpsBuilder.Options;

            }
            public DbContextOptionsBuilder<InventoryContext> OpsBuilder { get; set; }
            private AppConfiguration Setting { get; set; }
            public DbContextOptions<InventoryContext> DbOptions { get; set; }

        }

        #endregion

        #region Quesry

        /// <summary>
        /// Runs commandText on the context's connection and yields each row of the first result set
        /// as an ExpandoObject keyed by column name, so callers can read values as row.ColumnName
        /// or through IDictionary&lt;string, object&gt;. Because this is an iterator, nothing
        /// happens until enumeration starts, not even opening the connection. The reader stays open
        /// until enumeration ends or the enumerator is disposed, and enumerating twice runs the
        /// query twice.
        /// </summary>
        public IEnumerable<dynamic> GetDynamicResult(string commandText, params SqlParameter[] parameters)
        {
            var conn = Database.GetDbConnection();
            // The connection is opened directly only when it is not already open, and this method
            // does not close it afterwards, so it stays open for later work on the same context.
            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }

            using (var command = conn.CreateCommand())
            {
                command.CommandText = commandText;
                command.Connection = conn;

                // parameters?.Length is null when the array is null, and null > 0 is false. A null
                // array and an empty one both skip the loop.
                if (parameters?.Length > 0)
                {
                    foreach (var parameter in parameters)
                    {
                        // The SqlParameter objects are attached as given, so their names must
                        // match the placeholders in commandText.
                        command.Parameters.Add(parameter);
                    }
                }

                using (var result = command.ExecuteReader())
                {
                    List<string> columns = new List<string>();
                    // A result with no rows yields nothing rather than failing. Column names are
                    // taken once, from the first result set, and any further result sets are not
                    // read.
                    if (result.HasRows)
                    {
                        for (int i = 0; i < result.VisibleFieldCount; i++)
                        {
                            columns.Add(result.GetName(i));
                        }
                        while (result.Read())
                        {
                            // A new object is built for each row, so callers may keep it after
                            // iteration moves on. For a row with Id = 5 and Name = "Box", it holds
                            // the keys Id and Name with those two values.
                            IDictionary<string, object> resultset = new System.Dynamic.ExpandoObject();
                            foreach (var col in columns)
                            {

                                // Database nulls arrive as DBNull.Value, not null. Two columns
                                // with the same name make Add throw ArgumentException on the first
                                // row; for example, SELECT 1 AS Id, 2 AS Id fails as soon as a row
                                // is read.
                                resultset.Add(col, result[col]);
                            }
                            yield return resultset;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs query exactly as given, with no parameters, and returns the first column of the
        /// first row. The result is null when no rows come back, and DBNull.Value when that cell
        /// holds a database null.
        /// </summary>
        public object GetSqlQueryScalar(string query)
        {
            var conn = Database.GetDbConnection();

            var cmd = conn.CreateCommand();
            cmd.CommandText = query;

            // Unlike GetDynamicResult, this opens the connection through the Database facade, and
            // it leaves the connection open after the command runs. Creating the command before
            // opening is allowed, because a command only needs an open connection when it
            // executes.
            Database.OpenConnection();

            return cmd.ExecuteScalar();

        }



        #endregion



    }
}
