/*
 * Adds two non-nullable columns, ShowInRequest and SortNo, to Inv.ItemCard, and drops them again
 * when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class updateItemCardShowRequest : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the default of false is written into every existing
            // row when the column is added.
            migrationBuilder.AddColumn<bool>(
                name: "ShowInRequest",
                schema: "Inv",
                table: "ItemCard",
                nullable: false,
                defaultValue: false);

            // Existing rows get SortNo 0.
            migrationBuilder.AddColumn<int>(
                name: "SortNo",
                schema: "Inv",
                table: "ItemCard",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values stored in them.
            migrationBuilder.DropColumn(
                name: "ShowInRequest",
                schema: "Inv",
                table: "ItemCard");

            migrationBuilder.DropColumn(
                name: "SortNo",
                schema: "Inv",
                table: "ItemCard");
        }
    }
}
