/*
 * Adds two required true/false columns, CanEdit and ViewPrice, to the
 * Inv.TransactionTypeUserPrivilege table in Up, and Down drops both again to undo it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class UpdateTransactionTypeUserPrivilege : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is not nullable, the default of false is what fills it in on rows
            // that already exist.
            migrationBuilder.AddColumn<bool>(
                name: "CanEdit",
                schema: "Inv",
                table: "TransactionTypeUserPrivilege",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ViewPrice",
                schema: "Inv",
                table: "TransactionTypeUserPrivilege",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns throws away any values saved in them since Up ran.
            migrationBuilder.DropColumn(
                name: "CanEdit",
                schema: "Inv",
                table: "TransactionTypeUserPrivilege");

            migrationBuilder.DropColumn(
                name: "ViewPrice",
                schema: "Inv",
                table: "TransactionTypeUserPrivilege");
        }
    }
}
