// SQL Server stand-in for a machine that has no SQL Server. It points the product's provider hook
// (ConnectionManager.UseDatabase) and the Logging stand-in at SQLite files, one per database name
// (the connection string's catalog) in a data folder, attaches data/dbo.sqlite as schema dbo for
// the ERP tables the raw SQL reads (ConfigParameter, Currencies, ChartOfAccounts,
// ChartOfCostCenters), creates a database's schema from the model the first time its name is used,
// seeds the rows of the migrations' InsertQuery, and then runs the real host,
// Program.CreateHostBuilder. Its connections take the T-SQL that the repositories send as given
// (StandInCommand) and the SqlParameter they hand over (StandInParameters).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DAL.Inventory.ApplicationContext;
using Logging;
using Microsoft.Data.Sqlite;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.Extensions.Hosting;

namespace SqlServerStandIn
{
    /// <summary>
    /// Every class in this file swaps a public library piece for one that lets the SQL Server code
    /// run on SQLite, and each difference is noted where it happens.
    /// </summary>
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
                    "CREATE TABLE IF NOT EXISTS Currencies (CurrencyCode INTEGER PRIMARY KEY, Name TEXT, Arabic_Name TEXT);" +
                    "CREATE TABLE IF NOT EXISTS ChartOfAccounts (AccountId INTEGER PRIMARY KEY, AccountCode TEXT);" +
                    "CREATE TABLE IF NOT EXISTS ChartOfCostCenters (CostCenterId INTEGER PRIMARY KEY, CostCenterCode TEXT);");

            ConnectionManager.UseDatabase = (optionsBuilder, connectionString) =>
            {
                var name = creating ?? CatalogOf(connectionString);
                if (creating == null)
                    EnsureCreated(name);
                optionsBuilder.UseSqlite(Connect(name, attachDbo: true), contextOwnsConnection: true)
                    .ReplaceService<IMigrationsSqlGenerator, StandInMigrationsSqlGenerator>()
                    .ReplaceService<IModelCustomizer, StandInModelCustomizer>();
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
            var connection = new StandInConnection(new SqliteConnectionStringBuilder { DataSource = FileOf(name), Pooling = false }.ToString());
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
                        .Select(line => line.Replace("[Acc].", string.Empty).Replace("GETDATE()", "CURRENT_TIMESTAMP"));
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

    public class StandInConnection : SqliteConnection
    {
        public StandInConnection(string connectionString) : base(connectionString)
        {
        }

        public override SqliteCommand CreateCommand() => new StandInCommand { Connection = this, Transaction = Transaction };
    }

    /// <summary>
    /// Takes the T-SQL of the repositories as SQL Server would: N'' literals, the ERP's level
    /// procedures (a row for the given group, type or store and each one below it, by its code)
    /// and the StoreTransactions view that StoreTransactionRepo creates when it is missing.
    /// </summary>
    public class StandInCommand : SqliteCommand
    {
        private static readonly Dictionary<string, string> Levels = new Dictionary<string, string>
        {
            ["GetItemGroupLevels"] = "ItemGroup", ["GetItemTypeLevels"] = "ItemType", ["GetStoreLevels"] = "Store"
        };

        private StandInParameters parameters;

        public override string CommandText
        {
            get => base.CommandText;
            // SqliteCommand keeps the text as given; this setter stores the rewritten text
            // instead.
            set => base.CommandText = Adapt(value);
        }

        /// <summary>
        /// SqliteCommand hands out its SqliteParameterCollection directly, and that collection
        /// casts what it is given to SqliteParameter, so a SqlParameter would throw; the wrapper
        /// converts such parameters first.
        /// </summary>
        protected override DbParameterCollection DbParameterCollection => parameters ??= new StandInParameters(Parameters);

        public static string Adapt(string sql)
        {
            if (sql == null)
                return null;
            // For example "exec dbo.GetStoreLevels @id" becomes a recursive query on Store that
            // returns the StoreCode equal to @id and the StoreCode of every row below it through
            // ParentId.
            var procedure = Regex.Match(sql, @"^exec dbo\.(\w+) (@\w+)$", RegexOptions.IgnoreCase);
            if (procedure.Success && Levels.TryGetValue(procedure.Groups[1].Value, out var table))
                return $"WITH RECURSIVE Levels AS (SELECT {table}Code, ParentId FROM {table} WHERE {table}Code = {procedure.Groups[2].Value} " +
                    $"UNION ALL SELECT t.{table}Code, t.ParentId FROM {table} t JOIN Levels l ON t.ParentId = l.{table}Code) SELECT {table}Code FROM Levels";
            var createView = Regex.Match(sql, @"^IF NOT EXISTS \(SELECT \* FROM sys\.views .*?N'CREATE VIEW (.*)'$", RegexOptions.Singleline);
            if (createView.Success)
                return "CREATE VIEW IF NOT EXISTS " + Regex.Replace(createView.Groups[1].Value, @"\[?Inv\]?\.", string.Empty);
            // Only an N that is not preceded by a letter, digit, underscore or quote is dropped,
            // so N'abc' becomes 'abc' and a name ending in N is left alone.
            return Regex.Replace(sql, @"(?<![\w'])N'", "'");
        }
    }

    /// <summary>
    /// The repositories hand SqlParameter to the connection's commands: each is taken by its name
    /// and value.
    /// </summary>
    public class StandInParameters : DbParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        public StandInParameters(SqliteParameterCollection inner) => this.inner = inner;

        public override int Count => inner.Count;

        public override object SyncRoot => ((ICollection)inner).SyncRoot;

        /// <summary>
        /// Only the name and value of a SqlParameter are copied; its type, size and direction are
        /// not carried over.
        /// </summary>
        private static object Adapt(object value) => value is SqlParameter p ? new SqliteParameter(p.ParameterName, p.Value) : value;

        public override int Add(object value) => inner.Add(Adapt(value));

        public override void AddRange(Array values)
        {
            foreach (var value in values)
                Add(value);
        }

        public override void Insert(int index, object value) => inner.Insert(index, Adapt(value));

        public override void Clear() => inner.Clear();

        public override bool Contains(object value) => inner.Contains(value);

        public override bool Contains(string value) => inner.Contains(value);

        public override void CopyTo(Array array, int index) => inner.CopyTo(array, index);

        public override IEnumerator GetEnumerator() => inner.GetEnumerator();

        public override int IndexOf(object value) => inner.IndexOf(value);

        public override int IndexOf(string parameterName) => inner.IndexOf(parameterName);

        public override void Remove(object value) => inner.Remove(value);

        public override void RemoveAt(int index) => inner.RemoveAt(index);

        public override void RemoveAt(string parameterName) => inner.RemoveAt(parameterName);

        protected override DbParameter GetParameter(int index) => inner[index];

        protected override DbParameter GetParameter(string parameterName) => inner[parameterName];

        protected override void SetParameter(int index, DbParameter value) => inner[index] = (SqliteParameter)Adapt(value);

        protected override void SetParameter(string parameterName, DbParameter value) => inner[parameterName] = (SqliteParameter)Adapt(value);
    }

    /// <summary>
    /// SQLite keeps decimals as text, which it cannot order: the stand-in's model stores them as
    /// REAL.
    /// </summary>
    public class StandInModelCustomizer : RelationalModelCustomizer
    {
        public StandInModelCustomizer(ModelCustomizerDependencies dependencies) : base(dependencies)
        {
        }

        public override void Customize(ModelBuilder modelBuilder, DbContext context)
        {
            base.Customize(modelBuilder, context);
            // The SQLite provider keeps decimals as TEXT; here every decimal or nullable decimal
            // property is stored as a double.
            foreach (var property in modelBuilder.Model.GetEntityTypes().SelectMany(e => e.GetProperties())
                .Where(p => Nullable.GetUnderlyingType(p.ClrType) == typeof(decimal) || p.ClrType == typeof(decimal)))
                property.SetProviderClrType(typeof(double));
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
            // The SQLite generator would write nvarchar(max) into the DDL as given; here it
            // becomes TEXT before the column is written.
            if (string.Equals(operation.ColumnType, "nvarchar(max)", StringComparison.OrdinalIgnoreCase))
                operation.ColumnType = "TEXT";
            base.ColumnDefinition(schema, table, name, operation, model, builder);
        }
    }
}
