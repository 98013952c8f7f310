using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddAccountsChart : Migration
    {
        /// <summary>
        /// Reverses this migration by dropping the three tables in the Acc schema, and all data in
        /// them is lost when it runs.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The AccountsChart table is dropped first.
            migrationBuilder.DropTable(
                name: "AccountsChart",
                schema: "Acc");

            migrationBuilder.DropTable(
                name: "CostCenterStatus",
                schema: "Acc");

            migrationBuilder.DropTable(
                name: "FollowList",
                schema: "Acc");
        }
    }
}
