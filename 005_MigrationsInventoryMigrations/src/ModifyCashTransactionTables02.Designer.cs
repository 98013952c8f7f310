using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    [DbContext(typeof(InventoryContext))]
    [Migration("20220410140929_ModifyCashTransactionTables02")]
    public partial class ModifyCashTransactionTables02 : Migration
    {
        public ModifyCashTransactionTables02()
        {
        }
    }
}
