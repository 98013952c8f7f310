/*
 * Removes the nullable SupplierCode1 column from Inv.SupplierContactData, together with its index
 * and its foreign key to Inv.Supplier, and Down puts all three back. This leaves SupplierCode as
 * the only supplier column, matching the target model in the designer part.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations {
    public partial class updateSupplierData : Migration {
        protected override void Up(MigrationBuilder migrationBuilder) {
            // The foreign key is dropped first and the index next, because SQL Server refuses to
            // drop a column that a constraint or index still references.
            migrationBuilder.DropForeignKey(
                name: "FK_SupplierContactData_Supplier_SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData");

            migrationBuilder.DropIndex(
                name: "IX_SupplierContactData_SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData");

            migrationBuilder.DropColumn(
                name: "SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData");
        }

        protected override void Down(MigrationBuilder migrationBuilder) {
            // Rebuilds in reverse order, since the column must exist before its index and foreign
            // key can refer to it. The column is nullable, so existing rows need no value.
            migrationBuilder.AddColumn<int>(
                name: "SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_SupplierContactData_SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData",
                column: "SupplierCode1");

            // Restrict blocks deleting a Supplier row while any contact row still points at it
            // through SupplierCode1.
            migrationBuilder.AddForeignKey(
                name: "FK_SupplierContactData_Supplier_SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData",
                column: "SupplierCode1",
                principalSchema: "Inv",
                principalTable: "Supplier",
                principalColumn: "SupplierCode",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
