/*
 * Adds a nullable float column AdditionalUnit to Inv.StoreTransactionDetail on upgrade and drops
 * it on downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class UpdateStoreTransDetailAddAdditionalUnit : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Being nullable, the column needs no default, so existing rows stay valid and get
            // null.
            migrationBuilder.AddColumn<double>(
                name: "AdditionalUnit",
                schema: "Inv",
                table: "StoreTransactionDetail",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "AdditionalUnit",
                schema: "Inv",
                table: "StoreTransactionDetail");
        }
    }
}
