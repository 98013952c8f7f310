// SQL Server stand-in for a machine that has no SQL Server. It points the product's provider hook
// (ConnectionManager.UseDatabase) and the Logging stand-in at SQLite files, one per database name
// (the connection string's catalog) in a data folder, attaches data/dbo.sqlite as schema dbo for
// the ERP tables the raw SQL reads (ConfigParameter, Currencies), creates a database's schema from
// the model the first time its name is used, seeds the rows of the migrations' InsertQuery, and
// then runs the real host, Program.CreateHostBuilder.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DAL.Inventory.ApplicationContext;
using Logging;
using Microsoft.Data.Sqlite;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.Extensions.Hosting;

namespace SqlServerStandIn
{
    public static class StandIn
    {
        public static string DataFolder { get; private set; }

        private static readonly HashSet<string> Created = new HashSet<string>();

        [ThreadStatic]
        private static string creating;

        public static void Main(string[] args)
        {
            Install(Environment.GetEnvironmentVariable("STANDIN_DATA") ?? "data");
            API.GenerlLedger.Program.CreateHostBuilder(args).UseContentRoot(AppContext.BaseDirectory).Build().Run();
        }

        public static void Install(string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(DataFolder);
            using (var dbo = Connect("dbo", attachDbo: false))
                Execute(dbo, "CREATE TABLE IF NOT EXISTS ConfigParameter (ConfigKey TEXT PRIMARY KEY, ConfigValue TEXT);" +
                    "CREATE TABLE IF NOT EXISTS Currencies (CurrencyCode INTEGER PRIMARY KEY, Name TEXT, Arabic_Name TEXT);");

            ConnectionManager.UseDatabase = (optionsBuilder, connectionString) =>
            {
                var name = creating ?? CatalogOf(connectionString);
                if (creating == null)
                    EnsureCreated(name);
                optionsBuilder.UseSqlite(Connect(name, attachDbo: true), contextOwnsConnection: true)
                    .ReplaceService<IMigrationsSqlGenerator, StandInMigrationsSqlGenerator>();
            };

            AuditingDataRepository.ConnectionFactory = connectionString =>
            {
                var connection = Connect(CatalogOf(connectionString), attachDbo: false);
                Execute(connection, "CREATE TABLE IF NOT EXISTS AuditData (Id INTEGER PRIMARY KEY, TableName TEXT, Action TEXT, KeyValues TEXT, " +
                    "OldValues TEXT, NewValues TEXT, ActionDate TEXT, UserCode INTEGER, UserDescription TEXT, UserDescriptionAr TEXT, " +
                    "MenuCode INTEGER, MenuDescription TEXT, MenuDescriptionAr TEXT, IPAddress TEXT, UserNameWin TEXT)");
                connection.Close();
                return connection;
            };
        }

        public static string FileOf(string name) => Path.Combine(DataFolder, name + ".sqlite");

        public static SqliteConnection Connect(string name, bool attachDbo)
        {
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileOf(name), Pooling = false }.ToString());
            if (attachDbo)
                connection.StateChange += (sender, e) =>
                {
                    if (e.CurrentState == ConnectionState.Open)
                        Execute(connection, $"ATTACH DATABASE '{FileOf("dbo")}' AS dbo");
                };
            return connection;
        }

        private static string CatalogOf(string connectionString) => new SqlConnectionStringBuilder(connectionString).InitialCatalog;

        private static void EnsureCreated(string name)
        {
            lock (Created)
            {
                if (!Created.Add(name) || File.Exists(FileOf(name)))
                    return;
                creating = name;
                try
                {
                    using var context = new InventoryContext(new DbContextOptionsBuilder<InventoryContext>().Options);
                    context.Database.EnsureCreated();
                    // The seed SQL of the migrations, less what only SQL Server knows.
                    var seed = Migrations.Inventory.InsertQuery.GetInsertQueryForAccountChart().Split(Environment.NewLine)
                        .Where(line => !line.StartsWith("SET IDENTITY_INSERT"))
                        .Select(line => line.Replace("[Acc].", string.Empty).Replace("GETDATE()", "CURRENT_TIMESTAMP").Replace(" N'", " '"));
                    context.Database.ExecuteSqlRaw(string.Join(";" + Environment.NewLine, seed));
                }
                finally
                {
                    creating = null;
                }
            }
        }

        private static void Execute(SqliteConnection connection, string sql)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// SQLite has no nvarchar(max), which three configurations name: it becomes TEXT in the DDL.
    /// </summary>
    public class StandInMigrationsSqlGenerator : SqliteMigrationsSqlGenerator
    {
        public StandInMigrationsSqlGenerator(MigrationsSqlGeneratorDependencies dependencies, IRelationalAnnotationProvider migrationsAnnotations)
            : base(dependencies, migrationsAnnotations)
        {
        }

        protected override void ColumnDefinition(string schema, string table, string name, ColumnOperation operation, IModel model, MigrationCommandListBuilder builder)
        {
            if (string.Equals(operation.ColumnType, "nvarchar(max)", StringComparison.OrdinalIgnoreCase))
                operation.ColumnType = "TEXT";
            base.ColumnDefinition(schema, table, name, operation, model, builder);
        }
    }
}
