using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Inventory.Migrations
{
    public partial class AddJournalHeaderAndJournalFooter : Migration
    {
        
    }
}
