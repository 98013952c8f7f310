using System;
using Microsoft.EntityFrameworkCore;
using SharedKernel.Global;

namespace DAL.Inventory.ApplicationContext
{
    public class ConnectionManager
    {
        public static string dbServer;
        public static string dbName;
        public static string logDbName;

        public static string BranchConnectionString { get; set; }
        public static string BranchLogConnectionString { get; set; }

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
