/*
 * Up swaps the unique, filtered index on ParentId in Acc.CostCenterChart for a plain one, so many
 * rows may share one parent; Down puts the unique version back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class updateCostCenterChart : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Drop runs first because the new index reuses this name.
            migrationBuilder.DropIndex(
                name: "IX_CostCenterChart_ParentId",
                schema: "Acc",
                table: "CostCenterChart");

            migrationBuilder.CreateIndex(
                name: "IX_CostCenterChart_ParentId",
                schema: "Acc",
                table: "CostCenterChart",
                column: "ParentId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_CostCenterChart_ParentId",
                schema: "Acc",
                table: "CostCenterChart");

            // The filter exempts NULL parents, so only two rows sharing a non-null ParentId make
            // this create fail.
            migrationBuilder.CreateIndex(
                name: "IX_CostCenterChart_ParentId",
                schema: "Acc",
                table: "CostCenterChart",
                column: "ParentId",
                unique: true,
                filter: "[ParentId] IS NOT NULL");
        }
    }
}
