using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Migrations.Inventory.Migrations {
    [DbContext(typeof(InventoryContext))]
    [Migration("20220410140625_ModifyCashTransactionTables")]
    public partial class ModifyCashTransactionTables : Migration {
        /// <summary>
        /// The migration tool creates migrations through a public parameterless constructor, so
        /// this one must stay argument-free.
        /// </summary>
        public ModifyCashTransactionTables() {
        }
    }
}
