using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Inventory.Migrations
{
    [DbContext(typeof(InventoryContext))]
    [Migration("20220404112615_AddCashTransactionTables")]
    public partial class AddCashTransactionTables : Migration
    {
    }
}
