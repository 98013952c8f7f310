/*
 * Gives each row of Inv.StoreTransactionMaster a required TransactionStoreCode column, indexes it
 * and ties it to Inv.Store.StoreCode. Down undoes the steps in reverse order. Up must add the
 * column before the index and key that use it.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Migrations.Inventory.Migrations
{
    public partial class UpdateStoreTransactionMaster : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows already in the table get 0. The foreign key
            // added below can then be created only if a Store row has StoreCode 0 or the table is
            // empty.
            migrationBuilder.AddColumn<int>(
                name: "TransactionStoreCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionMaster_TransactionStoreCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                column: "TransactionStoreCode");

            // Restrict blocks deleting a Store while any master row still points to it.
            migrationBuilder.AddForeignKey(
                name: "FK_StoreTransactionMaster_Store_TransactionStoreCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                column: "TransactionStoreCode",
                principalSchema: "Inv",
                principalTable: "Store",
                principalColumn: "StoreCode",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped first, then the index, because both depend on the column dropped
            // last.
            migrationBuilder.DropForeignKey(
                name: "FK_StoreTransactionMaster_Store_TransactionStoreCode",
                schema: "Inv",
                table: "StoreTransactionMaster");

            migrationBuilder.DropIndex(
                name: "IX_StoreTransactionMaster_TransactionStoreCode",
                schema: "Inv",
                table: "StoreTransactionMaster");

            migrationBuilder.DropColumn(
                name: "TransactionStoreCode",
                schema: "Inv",
                table: "StoreTransactionMaster");
        }
    }
}
