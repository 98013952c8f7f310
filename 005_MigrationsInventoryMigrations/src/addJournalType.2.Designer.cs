using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class addJournalType : Migration
    {
        public addJournalType()
        {
        }
    }
}
