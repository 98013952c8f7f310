/*
 * Adds stocktaking to the Inv schema. Up creates a StocktakingMaster table, with one row per store
 * and count date plus creator and creation time. It also creates a StocktakingDetail table that
 * holds book, actual and difference balances per item and unit under a master. It then lets
 * StoreTransactionMaster rows point at a stocktaking through a new optional column. Down removes
 * the same objects in reverse dependency order. The partial Stocktaking class also carries the
 * target model these schema steps must match, so a change to one needs the same change in the
 * other.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Migrations.Inventory.Migrations
{
    public partial class Stocktaking : Migration
    {
        /// <summary>
        /// Steps run in dependency order: every table or column exists before any constraint that
        /// refers to it is created.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable so existing StoreTransactionMaster rows can take it with a
            // null value. No foreign key is attached yet because StocktakingMaster does not exist
            // at this point.
            migrationBuilder.AddColumn<int>(
                name: "StocktakingMasterCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "StocktakingMaster",
                schema: "Inv",
                columns: table => new
                {
                    StocktakingMasterCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StoreCode = table.Column<int>(nullable: false),
                    StocktakingDate = table.Column<DateTime>(type: "date", nullable: false),
                    CreatedBy = table.Column<int>(nullable: true),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StocktakingMaster", x => x.StocktakingMasterCode);
                    // Restrict means a Store that still has stocktakings cannot be deleted until
                    // they are removed.
                    table.ForeignKey(
                        name: "FK_StocktakingMaster_Store_StoreCode",
                        column: x => x.StoreCode,
                        principalSchema: "Inv",
                        principalTable: "Store",
                        principalColumn: "StoreCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table is created after StocktakingMaster because its foreign key below
            // references that table.
            migrationBuilder.CreateTable(
                name: "StocktakingDetail",
                schema: "Inv",
                columns: table => new
                {
                    StocktakingDetailCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StocktakingMasterCode = table.Column<int>(nullable: false),
                    ItemCode = table.Column<int>(nullable: false),
                    UnitCode = table.Column<int>(nullable: false),
                    BookBalance = table.Column<double>(nullable: false),
                    ActualBalance = table.Column<double>(nullable: false),
                    Difference = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StocktakingDetail", x => x.StocktakingDetailCode);
                    table.ForeignKey(
                        name: "FK_StocktakingDetail_ItemCard_ItemCode",
                        column: x => x.ItemCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict here means a master that has detail rows cannot be deleted; its
                    // details must be deleted first.
                    table.ForeignKey(
                        name: "FK_StocktakingDetail_StocktakingMaster_StocktakingMasterCode",
                        column: x => x.StocktakingMasterCode,
                        principalSchema: "Inv",
                        principalTable: "StocktakingMaster",
                        principalColumn: "StocktakingMasterCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StocktakingDetail_ItemUnit_UnitCode",
                        column: x => x.UnitCode,
                        principalSchema: "Inv",
                        principalTable: "ItemUnit",
                        principalColumn: "ItemUnitCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column gets an index, which backs joins and the referential checks
            // made when principal rows are deleted.
            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionMaster_StocktakingMasterCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                column: "StocktakingMasterCode");

            migrationBuilder.CreateIndex(
                name: "IX_StocktakingDetail_ItemCode",
                schema: "Inv",
                table: "StocktakingDetail",
                column: "ItemCode");

            migrationBuilder.CreateIndex(
                name: "IX_StocktakingDetail_StocktakingMasterCode",
                schema: "Inv",
                table: "StocktakingDetail",
                column: "StocktakingMasterCode");

            migrationBuilder.CreateIndex(
                name: "IX_StocktakingDetail_UnitCode",
                schema: "Inv",
                table: "StocktakingDetail",
                column: "UnitCode");

            migrationBuilder.CreateIndex(
                name: "IX_StocktakingMaster_StoreCode",
                schema: "Inv",
                table: "StocktakingMaster",
                column: "StoreCode");

            // This key is added last, once both the column and the StocktakingMaster table exist.
            // Null values satisfy the constraint, so transactions without a stocktaking stay
            // valid.
            migrationBuilder.AddForeignKey(
                name: "FK_StoreTransactionMaster_StocktakingMaster_StocktakingMasterCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                column: "StocktakingMasterCode",
                principalSchema: "Inv",
                principalTable: "StocktakingMaster",
                principalColumn: "StocktakingMasterCode",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint is dropped first because StocktakingMaster cannot be dropped while
            // StoreTransactionMaster still references it.
            migrationBuilder.DropForeignKey(
                name: "FK_StoreTransactionMaster_StocktakingMaster_StocktakingMasterCode",
                schema: "Inv",
                table: "StoreTransactionMaster");

            // The detail table is dropped before the master table because its foreign key points
            // at StocktakingMaster.
            migrationBuilder.DropTable(
                name: "StocktakingDetail",
                schema: "Inv");

            migrationBuilder.DropTable(
                name: "StocktakingMaster",
                schema: "Inv");

            // The index is removed before the column because SQL Server refuses to drop a column
            // that an index still covers.
            migrationBuilder.DropIndex(
                name: "IX_StoreTransactionMaster_StocktakingMasterCode",
                schema: "Inv",
                table: "StoreTransactionMaster");

            migrationBuilder.DropColumn(
                name: "StocktakingMasterCode",
                schema: "Inv",
                table: "StoreTransactionMaster");
        }
    }
}
