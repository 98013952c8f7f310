using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    [DbContext(typeof(InventoryContext))]
    [Migration("20220213134346_AddAccountsChart")]
    public partial class AddAccountsChart : Migration
    {
    }
}
