/*
 * Checks the migrations against SQL Server without opening a connection. It counts them, checks
 * that they are in ordinal order and compares the last snapshot with the current model. It then
 * searches the generated script for the ledger tables and their seed rows. The global database
 * hook is replaced for this test and put back afterwards, because the other tests in the "api"
 * collection build their contexts through it.
 */
using System;
using System.Linq;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class MigrationsTests
    {
        [Fact]
        public void Migrations_are_complete_in_order_match_the_model_and_script_the_ledger_tables_with_their_seed()
        {
            // The product's own provider, SQL Server, with no server behind it.
            var standIn = ConnectionManager.UseDatabase;
            // Migrations are looked up in the Migrations.Inventory assembly, so GetMigrations sees
            // that project's migrations.
            ConnectionManager.UseDatabase = (builder, connectionString) =>
                builder.UseSqlServer(connectionString, x => x.MigrationsAssembly("Migrations.Inventory"));
            ConnectionManager.dbServer = "localhost";
            ConnectionManager.dbName = "Branch";
            ConnectionManager.SetAppConnectionString();
            try
            {
                // The options builder is given no provider here, so the context takes its provider
                // and connection from the ConnectionManager settings made above.
                using var context = new InventoryContext(new DbContextOptionsBuilder<InventoryContext>().Options);

                var migrations = context.Database.GetMigrations().ToList();
                // Adding a migration means raising this count.
                Assert.Equal(55, migrations.Count);
                Assert.Equal(migrations.OrderBy(x => x, StringComparer.Ordinal), migrations);
                // True here would mean the model has changed since the last migration's snapshot.
                Assert.False(context.Database.HasPendingModelChanges());

                var script = context.GetService<IMigrator>().GenerateScript();
                foreach (var table in new[] { "AccountsChart", "FollowList", "CostCenterStatus", "JournalType", "JournalHeaders", "JournalFooters", "CashTransactions", "CashTransactionFooters" })
                    Assert.Contains($"CREATE TABLE [Acc].[{table}]", script);
                // The fourth seed rows, Expenses and Specific cost center, must appear verbatim,
                // spacing included, so reformatting the seed SQL breaks this match.
                Assert.Contains("VALUES (4, N'مصروفات', N'Expenses',0,1,GETDATE())", script);
                Assert.Contains("VALUES (4, N'مركز تكلفة محدد', N'Specific cost center',1,GETDATE())", script);
            }
            finally
            {
                // Restoring in finally means a failed assertion still leaves the previous hook for
                // the next test.
                ConnectionManager.UseDatabase = standIn;
            }
        }
    }
}
