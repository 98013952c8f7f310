using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations;

public partial class AddJournalHeaderAndJournalFooter : Microsoft.EntityFrameworkCore.Migrations.Migration
{
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(
            name: "JournalFooters",
            schema: "Acc");

        migrationBuilder.DropTable(
            name: "JournalHeaders",
            schema: "Acc");
    }
}
