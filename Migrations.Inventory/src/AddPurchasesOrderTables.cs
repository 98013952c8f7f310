/*
 * Updates the Inv schema for purchase orders and can undo that update. Up first adds a
 * consolidated-request column to the existing PurchasesQuotations table. It then creates the order
 * header table, then its line table, then an index on each new foreign key column. Down undoes
 * these steps in reverse order, so no table is dropped while another table still points at it. EF
 * Core calls Up when the migration is applied and Down when it is reverted.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddPurchasesOrderTables : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so every row already in PurchasesQuotations is filled
            // with the default of 0 when the column is added.
            migrationBuilder.AddColumn<int>(
                name: "ConslidatedPurchasesRequestCode",
                schema: "Inv",
                table: "PurchasesQuotations",
                nullable: false,
                defaultValue: 0);

            // This is the order header table. The identity seed "1, 1" makes SQL Server number
            // PurchasesOrderCode from 1 upward in steps of 1. The four Audit_ columns store the
            // owned audit values in the same row, and all four are nullable here.
            migrationBuilder.CreateTable(
                name: "PurchasesOrders",
                schema: "Inv",
                columns: table => new
                {
                    PurchasesOrderCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ConslidatedPurchasesRequestCode = table.Column<int>(nullable: false),
                    PurchasesOrderDate = table.Column<DateTime>(type: "date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ShipmentDate = table.Column<DateTime>(type: "date", nullable: false),
                    SupplierCode = table.Column<int>(nullable: false),
                    Status = table.Column<byte>(nullable: false),
                    StatusDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    StatusBy = table.Column<int>(nullable: true),
                    StatusComment = table.Column<string>(maxLength: 500, nullable: true),
                    Audit_CreatedBy = table.Column<int>(nullable: true),
                    Audit_CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModifiedBy = table.Column<int>(nullable: true),
                    Audit_ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PurchasesOrders", x => x.PurchasesOrderCode);
                    // Restrict means deleting a Supplier row fails while any order still refers to
                    // it, rather than removing the orders along with it.
                    table.ForeignKey(
                        name: "FK_PurchasesOrders_Supplier_SupplierCode",
                        column: x => x.SupplierCode,
                        principalSchema: "Inv",
                        principalTable: "Supplier",
                        principalColumn: "SupplierCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table must be created after PurchasesOrders, because its third foreign key
            // points at that table. The constraint cannot be created against a table that does not
            // exist yet.
            migrationBuilder.CreateTable(
                name: "PurchasesOrderDetails",
                schema: "Inv",
                columns: table => new
                {
                    PurchasesOrderDetailCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PurchasesOrderCode = table.Column<int>(nullable: false),
                    ItemCardCode = table.Column<int>(nullable: false),
                    ItemUnitCode = table.Column<int>(nullable: false),
                    Quantity = table.Column<decimal>(nullable: false),
                    UnitPrice = table.Column<decimal>(nullable: false),
                    TotalPrice = table.Column<decimal>(nullable: false),
                    Status = table.Column<byte>(nullable: false),
                    StatusDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    StatusBy = table.Column<int>(nullable: true),
                    StatusComment = table.Column<string>(maxLength: 500, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PurchasesOrderDetails", x => x.PurchasesOrderDetailCode);
                    table.ForeignKey(
                        name: "FK_PurchasesOrderDetails_ItemCard_ItemCardCode",
                        column: x => x.ItemCardCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PurchasesOrderDetails_ItemUnit_ItemUnitCode",
                        column: x => x.ItemUnitCode,
                        principalSchema: "Inv",
                        principalTable: "ItemUnit",
                        principalColumn: "ItemUnitCode",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict here means an order cannot be deleted while it still has detail
                    // lines, so the lines have to be removed first.
                    table.ForeignKey(
                        name: "FK_PurchasesOrderDetails_PurchasesOrders_PurchasesOrderCode",
                        column: x => x.PurchasesOrderCode,
                        principalSchema: "Inv",
                        principalTable: "PurchasesOrders",
                        principalColumn: "PurchasesOrderCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column gets its own non-unique index. Finding lines by item, unit
            // or order then needs no full table scan, and neither does the reference check run
            // when a parent row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_PurchasesOrderDetails_ItemCardCode",
                schema: "Inv",
                table: "PurchasesOrderDetails",
                column: "ItemCardCode");

            migrationBuilder.CreateIndex(
                name: "IX_PurchasesOrderDetails_ItemUnitCode",
                schema: "Inv",
                table: "PurchasesOrderDetails",
                column: "ItemUnitCode");

            migrationBuilder.CreateIndex(
                name: "IX_PurchasesOrderDetails_PurchasesOrderCode",
                schema: "Inv",
                table: "PurchasesOrderDetails",
                column: "PurchasesOrderCode");

            // Indexes the supplier link on orders for the same reason, including the check made
            // when a Supplier row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_PurchasesOrders_SupplierCode",
                schema: "Inv",
                table: "PurchasesOrders",
                column: "SupplierCode");
        }

        /// <summary>
        /// Reverses Up, so any orders, order lines and consolidated-request codes stored since Up
        /// ran are lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Details are dropped first because their foreign key still references
            // PurchasesOrders. Dropping the header first would fail.
            migrationBuilder.DropTable(
                name: "PurchasesOrderDetails",
                schema: "Inv");

            migrationBuilder.DropTable(
                name: "PurchasesOrders",
                schema: "Inv");

            // This column is removed last, after both new tables. Nothing here depends on it, so
            // its position only mirrors the order in Up.
            migrationBuilder.DropColumn(
                name: "ConslidatedPurchasesRequestCode",
                schema: "Inv",
                table: "PurchasesQuotations");
        }
    }
}
