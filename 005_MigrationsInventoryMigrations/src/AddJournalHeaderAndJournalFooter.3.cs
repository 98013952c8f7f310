#nullable disable

using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    [DbContext(typeof(InventoryContext))]
    [Migration("20220331115141_AddJournalHeaderAndJournalFooter")]
    public partial class AddJournalHeaderAndJournalFooter : Migration
    {
    }
}
