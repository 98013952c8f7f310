/*
 * Adds bill-of-material storage to the Inv schema: Up creates a header table, BillMaterial, and a
 * line table, BillMaterialItemContent, wires both to the existing ItemCard, ItemUnit and Recipe
 * tables, and then indexes every foreign-key column. Down removes the two tables again in reverse
 * dependency order. The companion BuildTargetModel describes the model after Up, where the Audit
 * owned type of BillMaterial is kept in the same row, which is why Up adds CreatedBy,
 * CreationDate, ModifiedBy and ModificationDate as plain columns.
 */
using System;
using DAL.Inventory.Entities;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddBillMaterial : Migration
    {
        /// <summary>
        /// Needs Inv.ItemCard, Inv.ItemUnit and Inv.Recipe to exist already, since every foreign
        /// key below points at them and creating a constraint against an absent table fails.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identity "1, 1" means seed 1, step 1, so the first saved bill gets code 1 and the
            // next gets 2. The audit columns are nullable, so a row can be inserted without any
            // audit data.
            migrationBuilder.CreateTable(
                name: "BillMaterial",
                schema: "Inv",
                columns: table => new
                {
                    BillMaterialCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SerialNo = table.Column<string>(maxLength: 100, nullable: false),
                    Date = table.Column<DateTime>(type: "datetime", nullable: false),
                    RecipeCode = table.Column<int>(nullable: false),
                    Quantity = table.Column<double>(nullable: false),
                    ItemCardCode = table.Column<int>(nullable: false),
                    ItemUnitCode = table.Column<int>(nullable: false),
                    IsActive = table.Column<bool>(nullable: false),
                    CreatedBy = table.Column<int>(nullable: true),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key is the target of the line table's foreign key further down.
                    table.PrimaryKey("PK_BillMaterial", x => x.BillMaterialCode);
                    // Restrict makes a delete of an ItemCard fail while any bill still references
                    // it, instead of removing the bills.
                    table.ForeignKey(
                        name: "FK_BillMaterial_ItemCard_ItemCardCode",
                        column: x => x.ItemCardCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                    // Same Restrict rule for the unit that the bill quantity is measured in.
                    table.ForeignKey(
                        name: "FK_BillMaterial_ItemUnit_ItemUnitCode",
                        column: x => x.ItemUnitCode,
                        principalSchema: "Inv",
                        principalTable: "ItemUnit",
                        principalColumn: "ItemUnitCode",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a Recipe that any bill uses is refused.
                    table.ForeignKey(
                        name: "FK_BillMaterial_Recipe_RecipeCode",
                        column: x => x.RecipeCode,
                        principalSchema: "Inv",
                        principalTable: "Recipe",
                        principalColumn: "RecipeCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Must run after BillMaterial is created, because its BillMaterialCode foreign key
            // references that table.
            migrationBuilder.CreateTable(
                name: "BillMaterialItemContent",
                schema: "Inv",
                columns: table => new
                {
                    BillMaterialItemContentCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    BillMaterialCode = table.Column<int>(nullable: false),
                    ItemCardCode = table.Column<int>(nullable: false),
                    ItemUnitCode = table.Column<int>(nullable: false),
                    Quantity = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BillMaterialItemContent", x => x.BillMaterialItemContentCode);
                    // Restrict here means a bill header cannot be deleted while it still has
                    // content lines; delete the lines first.
                    table.ForeignKey(
                        name: "FK_BillMaterialItemContent_BillMaterial_BillMaterialCode",
                        column: x => x.BillMaterialCode,
                        principalSchema: "Inv",
                        principalTable: "BillMaterial",
                        principalColumn: "BillMaterialCode",
                        onDelete: ReferentialAction.Restrict);
                    // Each content line names its own item, separate from the header's
                    // ItemCardCode.
                    table.ForeignKey(
                        name: "FK_BillMaterialItemContent_ItemCard_ItemCardCode",
                        column: x => x.ItemCardCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                    // The line quantity is expressed in this unit.
                    table.ForeignKey(
                        name: "FK_BillMaterialItemContent_ItemUnit_ItemUnitCode",
                        column: x => x.ItemUnitCode,
                        principalSchema: "Inv",
                        principalTable: "ItemUnit",
                        principalColumn: "ItemUnitCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // SQL Server does not index foreign-key columns on its own, so this index and the five
            // after it speed joins and the Restrict check made when a referenced row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_BillMaterial_ItemCardCode",
                schema: "Inv",
                table: "BillMaterial",
                column: "ItemCardCode");

            migrationBuilder.CreateIndex(
                name: "IX_BillMaterial_ItemUnitCode",
                schema: "Inv",
                table: "BillMaterial",
                column: "ItemUnitCode");

            migrationBuilder.CreateIndex(
                name: "IX_BillMaterial_RecipeCode",
                schema: "Inv",
                table: "BillMaterial",
                column: "RecipeCode");

            migrationBuilder.CreateIndex(
                name: "IX_BillMaterialItemContent_BillMaterialCode",
                schema: "Inv",
                table: "BillMaterialItemContent",
                column: "BillMaterialCode");

            migrationBuilder.CreateIndex(
                name: "IX_BillMaterialItemContent_ItemCardCode",
                schema: "Inv",
                table: "BillMaterialItemContent",
                column: "ItemCardCode");

            migrationBuilder.CreateIndex(
                name: "IX_BillMaterialItemContent_ItemUnitCode",
                schema: "Inv",
                table: "BillMaterialItemContent",
                column: "ItemUnitCode");
        }

        /// <summary>
        /// Drops only the two tables; their keys, foreign keys and indexes go with them, and
        /// ItemCard, ItemUnit and Recipe are left untouched.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The line table is dropped first, since SQL Server refuses to drop BillMaterial while
            // the line table's foreign key still references it.
            migrationBuilder.DropTable(
                name: "BillMaterialItemContent",
                schema: "Inv");

            migrationBuilder.DropTable(
                name: "BillMaterial",
                schema: "Inv");
        }
    }
}
