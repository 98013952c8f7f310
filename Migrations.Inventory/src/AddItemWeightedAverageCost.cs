/*
 * Creates the Inv.StoreItemWeightedAverageCost table, with one row per item card, store and
 * transaction date, and links each row to ItemCard and Store; Down drops the table again.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddItemWeightedAverageCost : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "StoreItemWeightedAverageCost",
                schema: "Inv",
                columns: table => new
                {
                    ItemCardCode = table.Column<int>(nullable: false),
                    StoreCode = table.Column<int>(nullable: false),
                    TransactionDate = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // This composite key allows at most one row per item, store and transaction
                    // date, so inserting the same triple twice fails.
                    table.PrimaryKey("PK_StoreItemWeightedAverageCost", x => new { x.ItemCardCode, x.StoreCode, x.TransactionDate });
                    // Restrict makes deleting an ItemCard or Store that these rows still reference
                    // fail, instead of cascading the delete.
                    table.ForeignKey(
                        name: "FK_StoreItemWeightedAverageCost_ItemCard_ItemCardCode",
                        column: x => x.ItemCardCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StoreItemWeightedAverageCost_Store_StoreCode",
                        column: x => x.StoreCode,
                        principalSchema: "Inv",
                        principalTable: "Store",
                        principalColumn: "StoreCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Only StoreCode gets its own index, because ItemCardCode already leads the primary
            // key and lookups by item can use that key.
            migrationBuilder.CreateIndex(
                name: "IX_StoreItemWeightedAverageCost_StoreCode",
                schema: "Inv",
                table: "StoreItemWeightedAverageCost",
                column: "StoreCode");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its keys and index and discards every stored row.
            migrationBuilder.DropTable(
                name: "StoreItemWeightedAverageCost",
                schema: "Inv");
        }
    }
}
