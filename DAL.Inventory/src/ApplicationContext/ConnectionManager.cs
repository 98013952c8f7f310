using System;
using System.Threading;
using Microsoft.EntityFrameworkCore;
using SharedKernel.Global;

namespace DAL.Inventory.ApplicationContext
{
    public class ConnectionManager
    {
        // Each request sets these from its own headers, so each async flow keeps its own values:
        // two requests at once never read each other's database.
        private static readonly AsyncLocal<string> _dbServer = new AsyncLocal<string>(), _dbName = new AsyncLocal<string>(), _logDbName = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _branchConnectionString = new AsyncLocal<string>(), _branchLogConnectionString = new AsyncLocal<string>();

        public static string dbServer { get => _dbServer.Value; set => _dbServer.Value = value; }
        public static string dbName { get => _dbName.Value; set => _dbName.Value = value; }
        public static string logDbName { get => _logDbName.Value; set => _logDbName.Value = value; }

        public static string BranchConnectionString { get => _branchConnectionString.Value; set => _branchConnectionString.Value = value; }
        public static string BranchLogConnectionString { get => _branchLogConnectionString.Value; set => _branchLogConnectionString.Value = value; }

        /// <summary>
        /// Applies the database provider for a connection string to an options builder: SQL Server
        /// with the migrations of Migrations.Inventory, unless the host replaces it.
        /// </summary>
        public static Action<DbContextOptionsBuilder, string> UseDatabase = (optionsBuilder, connectionString) =>
            optionsBuilder.UseSqlServer(connectionString, x => x.MigrationsAssembly("Migrations.Inventory"));

        public static void SetAppConnectionString()
        {
            // Empty server or database name yields an empty string instead of calling
            // GetConnectionString.
            BranchConnectionString = string.IsNullOrEmpty(dbServer) || string.IsNullOrEmpty(dbName) ? string.Empty : ConnectionStringData.GetConnectionString(null, dbServer, dbName);
            // Not guarded like the branch string, so it is always built even with empty names.
            BranchLogConnectionString = ConnectionStringData.GetConnectionString(null, dbServer, logDbName);
        }
    }
}
