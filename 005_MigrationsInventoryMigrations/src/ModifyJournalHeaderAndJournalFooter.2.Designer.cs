using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Migrations.Inventory.Migrations
{
    [DbContext(typeof(InventoryContext))]
    [Migration("20220406113835_ModifyJournalHeaderAndJournalFooter")]
    public partial class ModifyJournalHeaderAndJournalFooter : Migration
    {
    }
}
