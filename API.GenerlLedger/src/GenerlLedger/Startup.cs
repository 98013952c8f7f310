/*
 * Sets up the general-ledger API host: it registers the database context, JSON and validation
 * settings, AutoMapper, the unit of work, the integration manager and the application services,
 * then builds the request pipeline. Connection details live in static ConnectionManager fields.
 * They are first filled from the ConnectionData configuration section at startup. An inline
 * middleware then overwrites them on every request from the dbServer, dbName and logDbName
 * headers, falling back to configuration when a header is missing, and rebuilds the connection
 * string. That same middleware sets the thread culture from a Culture header and awaits database
 * migrations before passing the request on.
 */
using System;
using System.Linq;
using AutoMapper;
using BLL.Inventory;
using BLL.Inventory.AppServices;
using BLL.Inventory.AppServices.GenerlLedger;
using BLL.Inventory.AppServices.Purchases;
using BLL.Inventory._IAppServices;
using BLL.Inventory._IAppServices.GenerlLedger;
using BLL.Inventory._IAppServices.Purchases;
using DAL.Inventory;
using DAL.Inventory.ApplicationContext;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json;
using SharedKernel.Global;
using DALTATO.Integration;
using Swashbuckle.AspNetCore.SwaggerGen;
using Microsoft.OpenApi.Models;
using Models.Inventory.GenerlLedger;
using FluentValidation;
using FluentValidation.AspNetCore;

namespace API.GenerlLedger
{
    public class Startup
    {
        /// <summary>
        /// Each of these three properties reads configuration when it is accessed, so it always
        /// reflects configuration and never the per-request header overrides.
        /// </summary>
        public string ServerName => Configuration.GetValue<string>("ConnectionData:ServerName");
        
        public string Database => Configuration.GetValue<string>("ConnectionData:Database");
        
        public string DatabaseLog => Configuration.GetValue<string>("ConnectionData:DatabaseLog");
        
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            // The options lambda builds its connection string from the configured ServerName and
            // Database properties and turns on lazy-loading proxies; the context itself is
            // transient.
            services.AddDbContext<InventoryContext>(options =>
                ConnectionManager.UseDatabase(options.UseLazyLoadingProxies(true),
                    ConnectionStringData.GetConnectionString(null, ServerName, Database)),
                ServiceLifetime.Transient);

            // These static fields are set once here so that ConnectionManager already has a
            // default connection before any request middleware overwrites them.
            ConnectionManager.dbServer = Configuration.GetValue<string>("ConnectionData:ServerName");
            ConnectionManager.dbName = Configuration.GetValue<string>("ConnectionData:Database");
            ConnectionManager.logDbName = Configuration.GetValue<string>("ConnectionData:DatabaseLog");
            ConnectionManager.SetAppConnectionString();

            // Ignoring reference loops makes Newtonsoft skip cyclic references when serializing,
            // where its default setting throws.
            services.AddControllersWithViews()
                .AddNewtonsoftJson(options => 
                    options.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore); 
            
            services.AddControllers();
            // With automatic validation, registered validators run during model binding;
            // AddValidator registers a single one, for TaxesTypeDto.
            services.AddFluentValidationAutoValidation();
            // Besides the AutoMapping profile, the assembly that holds Startup is also scanned for
            // AutoMapper profiles.
            services.AddAutoMapper(c => c.AddProfile<AutoMapping>(),
                typeof(Startup));

            services.AddScoped(typeof(IUnitOfWork), typeof(UnitOfWork));
            services.AddScoped(typeof(IIntegrationManagerForCore), typeof(IntegrationManagerForCore)); // تسجيل كلاس التواصل مع خدمات واجهة الربط الداخلية


            AddValidator(services);
            AddAppServices(services);


            // The document name v1 must match the /swagger/v1/swagger.json path given to the
            // Swagger UI below.
            services.AddSwaggerGen(c =>
            {
                c.SwaggerDoc("v1", new OpenApiInfo { Title = "API.GenerlLedger", Version = "v1" });
            });
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            // Swagger and the developer exception page are added only in the Development
            // environment.
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
                app.UseSwagger();
                app.UseSwaggerUI(c => c.SwaggerEndpoint("/swagger/v1/swagger.json", "API.GenerlLedger v1"));
            }

            // This middleware is registered before routing, so it runs for every request,
            // including ones that match no controller.
            app.Use(async (context, next) =>
            {
                string lang = string.Empty;
                if (context.Request.Headers.TryGetValue("Culture", out var langs))
                    lang = langs.FirstOrDefault();
                // The culture is changed only when the header holds text. "ar" in any letter case
                // selects ar-EG and any other value selects en-US, so "AR" gives ar-EG and "fr"
                // gives en-US. A missing header leaves the culture as it was.
                if (!string.IsNullOrWhiteSpace(lang))
                {
                    var culture = new System.Globalization.CultureInfo("en-US");
                    if (lang.ToLower() == "ar")
                        culture = new System.Globalization.CultureInfo("ar-EG");
                    System.Globalization.CultureInfo.CurrentCulture = culture;
                    System.Globalization.CultureInfo.CurrentUICulture = culture;
                }
                
                #region Connection
                var dbServer = string.Empty;
                if (context.Request.Headers.TryGetValue("dbServer", out var dbServerTemp))
                    dbServer = dbServerTemp.FirstOrDefault();
                // A header that is missing or only whitespace falls back to the configured value,
                // so a request without dbServer uses ConnectionData:ServerName.
                ConnectionManager.dbServer = !string.IsNullOrWhiteSpace(dbServer) ? dbServer : Configuration.GetValue<string>("ConnectionData:ServerName");

                var dbName = string.Empty;
                if (context.Request.Headers.TryGetValue("dbName", out var dbNameTemp))
                    dbName = dbNameTemp.FirstOrDefault();
                ConnectionManager.dbName = !string.IsNullOrWhiteSpace(dbName) ? dbName : Configuration.GetValue<string>("ConnectionData:Database");

                var logDbName = string.Empty;
                if (context.Request.Headers.TryGetValue("logDbName", out var logDbNameTemp))
                    logDbName = logDbNameTemp.FirstOrDefault();
                ConnectionManager.logDbName = !string.IsNullOrWhiteSpace(logDbName) ? logDbName : Configuration.GetValue<string>("ConnectionData:DatabaseLog");

                // The connection string is rebuilt only after all three fields have been assigned,
                // so it combines this request's server, database and log database.
                ConnectionManager.SetAppConnectionString();
                #endregion

                #region Auto apply any database migrations
                // A new scope is created from the root provider to resolve a context and await
                // MigrateAsync on it. The scope is disposed before the request continues down the
                // pipeline.
                using (var serviceScope = app.ApplicationServices.CreateScope())
                {
                    var context2 = serviceScope.ServiceProvider.GetRequiredService<InventoryContext>();
                    await context2.Database.MigrateAsync();
                }
                #endregion
                await next();
            });

            // UseRouting must come before UseAuthorization and UseEndpoints so that the matched
            // endpoint is known when authorization and endpoint execution run.
            app.UseHttpsRedirection();

            app.UseRouting();

            app.UseAuthorization();

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
            });
        }

        /// <summary>
        /// Validators are transient, so a new instance is created each time one is resolved.
        /// </summary>
        private static void AddValidator(IServiceCollection services)
        {
            services.AddTransient<IValidator<TaxesTypeDto>, TaxesTypeValidator>();
        }

        /// <summary>
        /// Every application service is scoped and shared by the controllers within one request,
        /// alongside the scoped UnitOfWork.
        /// </summary>
        private static void AddAppServices(IServiceCollection services)
        {
            services.AddScoped(typeof(IAccountsChartService), typeof(AccountsChartService));
            services.AddScoped(typeof(ICostCenterChartService), typeof(CostCenterChartService));
            services.AddScoped(typeof(IJournalTypeService), typeof(JournalTypeService));
            services.AddScoped(typeof(ITaxesTypeService), typeof(TaxesTypeService));
            services.AddScoped(typeof(ISafeService), typeof(SafeService));
            services.AddScoped(typeof(IBankService), typeof(BankService));
            services.AddScoped(typeof(IGeneralPreparationService), typeof(GeneralPreparationService));
            services.AddScoped(typeof(IJournalHeaderService), typeof(JournalHeaderService));
            services.AddScoped(typeof(ICashTransactionService), typeof(CashTransactionService));
            services.AddScoped(typeof(IFinancialBranchAppService), typeof(FinancialBranchAppService));
            services.AddScoped(typeof(IItemCardAppService), typeof(ItemCardAppService));
            services.AddScoped(typeof(IItemCategoryAppService), typeof(ItemCategoryAppService));
            services.AddScoped(typeof(IItemGroupAppService), typeof(ItemGroupAppService));
            services.AddScoped(typeof(IItemTypeAppService), typeof(ItemTypeAppService));
            services.AddScoped(typeof(IItemUnitAppService), typeof(ItemUnitAppService));
            services.AddScoped(typeof(ICommonAppService), typeof(CommonAppService));
            services.AddScoped(typeof(IBillMaterialAppService), typeof(BillMaterialAppService));
            services.AddScoped(typeof(IStoreAppService), typeof(StoreAppService));
            services.AddScoped(typeof(IStoreUserPrivilegeAppService), typeof(StoreUserPrivilegeAppService));
            services.AddScoped(typeof(ISupplierAppService), typeof(SupplierAppService));
            services.AddScoped(typeof(ISupplierGroupAppService), typeof(SupplierGroupAppService));
            services.AddScoped(typeof(ITransactionTypeAppService), typeof(TransactionTypeAppService));
            services.AddScoped(typeof(ITransactionTypeUserPrivilegeAppService), typeof(TransactionTypeUserPrivilegeAppService));
            services.AddScoped(typeof(IStoreTransactionAppService), typeof(StoreTransactionAppService));
            services.AddScoped(typeof(IStocktakingAppService), typeof(StocktakingAppService));
            services.AddScoped(typeof(IPurchasesQuotationAppService), typeof(PurchasesQuotationAppService));
            services.AddScoped(typeof(IPurchasesOrderAppService), typeof(PurchasesOrderAppService));
        }
    }
}
