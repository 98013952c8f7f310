/*
 * Adds two columns to Inv.ItemCard, a required flag and an optional quantity, and Down drops both
 * to restore the earlier table shape.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class ItemCardOverdraft : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A non-null column needs a value for rows that already exist, so each existing row
            // gets false.
            migrationBuilder.AddColumn<bool>(
                name: "Overdraft",
                schema: "Inv",
                table: "ItemCard",
                nullable: false,
                defaultValue: false);

            // Nullable, so existing rows hold null and no default is needed.
            migrationBuilder.AddColumn<double>(
                name: "OverdraftQuantity",
                schema: "Inv",
                table: "ItemCard",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Overdraft",
                schema: "Inv",
                table: "ItemCard");

            migrationBuilder.DropColumn(
                name: "OverdraftQuantity",
                schema: "Inv",
                table: "ItemCard");
        }
    }
}
