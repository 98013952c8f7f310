/*
 * Adds a non-null boolean IsMain column to the Acc.CostCenterChart and Acc.AccountsChart tables,
 * and Down drops both columns again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddIsMainToAccountsChartsAndCostCentersCharts : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so existing rows need a value; the default fills them with
            // true, matching HasDefaultValue(true) in the target model.
            migrationBuilder.AddColumn<bool>(
                name: "IsMain",
                schema: "Acc",
                table: "CostCenterChart",
                nullable: false,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "IsMain",
                schema: "Acc",
                table: "AccountsChart",
                nullable: false,
                defaultValue: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses any stored false values; running Up again sets every row
            // back to true.
            migrationBuilder.DropColumn(
                name: "IsMain",
                schema: "Acc",
                table: "CostCenterChart");

            migrationBuilder.DropColumn(
                name: "IsMain",
                schema: "Acc",
                table: "AccountsChart");
        }
    }
}
