/*
 * An Entity Framework Core migration that adds a required double WeightedAverageCost column to
 * Inv.StoreItemWeightedAverageCost and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class ModifyItemWeightedAverageCost : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows already in the table get 0.0, since a non-null column needs a value for them.
            migrationBuilder.AddColumn<double>(
                name: "WeightedAverageCost",
                schema: "Inv",
                table: "StoreItemWeightedAverageCost",
                nullable: false,
                defaultValue: 0.0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses its stored costs, and running Up again refills them only
            // with 0.0.
            migrationBuilder.DropColumn(
                name: "WeightedAverageCost",
                schema: "Inv",
                table: "StoreItemWeightedAverageCost");
        }
    }
}
