/*
 * Adds nullable account columns to SupplierGroup and Store, and links Store to FinancialBranches
 * through a new nullable, indexed foreign key. Up creates the column before its index and key, and
 * Down removes them in the reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;

namespace Migrations.Inventory.Migrations
{
    public partial class AddFinancialBranchesFKs : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table need no default value.
            migrationBuilder.AddColumn<int>(
                name: "AccountCode",
                schema: "Inv",
                table: "SupplierGroup",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "AccountCode",
                schema: "Inv",
                table: "Store",
                nullable: true);

            // Existing stores keep a NULL branch, which the foreign key does not check.
            migrationBuilder.AddColumn<int>(
                name: "FinancialBranchCode",
                schema: "Inv",
                table: "Store",
                nullable: true);

            // Indexes the key column so stores can be looked up by branch quickly.
            migrationBuilder.CreateIndex(
                name: "IX_Store_FinancialBranchCode",
                schema: "Inv",
                table: "Store",
                column: "FinancialBranchCode");

            // Requires the Inv.FinancialBranches table to exist already; Restrict blocks deleting
            // a branch while any store still references it.
            migrationBuilder.AddForeignKey(
                name: "FK_Store_FinancialBranches_FinancialBranchCode",
                schema: "Inv",
                table: "Store",
                column: "FinancialBranchCode",
                principalSchema: "Inv",
                principalTable: "FinancialBranches",
                principalColumn: "FinancialBranchCode",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key and index go first, because the column cannot be dropped while they depend
            // on it.
            migrationBuilder.DropForeignKey(
                name: "FK_Store_FinancialBranches_FinancialBranchCode",
                schema: "Inv",
                table: "Store");

            migrationBuilder.DropIndex(
                name: "IX_Store_FinancialBranchCode",
                schema: "Inv",
                table: "Store");

            // Dropping these columns discards any values stored in them.
            migrationBuilder.DropColumn(
                name: "AccountCode",
                schema: "Inv",
                table: "SupplierGroup");

            migrationBuilder.DropColumn(
                name: "AccountCode",
                schema: "Inv",
                table: "Store");

            migrationBuilder.DropColumn(
                name: "FinancialBranchCode",
                schema: "Inv",
                table: "Store");
        }
    }
}
