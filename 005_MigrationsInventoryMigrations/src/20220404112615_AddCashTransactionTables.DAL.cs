using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddCashTransactionTables : Migration
    {
        /// <summary>
        /// Reverts this migration by dropping the three cash transaction tables in the Acc schema;
        /// any rows stored in them are lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // If these tables reference each other, drop order matters, so keep footers first and
            // types last.
            migrationBuilder.DropTable(
                name: "CashTransactionFooters",
                schema: "Acc");

            migrationBuilder.DropTable(
                name: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropTable(
                name: "CashTransactionTypes",
                schema: "Acc");
        }
    }
}
