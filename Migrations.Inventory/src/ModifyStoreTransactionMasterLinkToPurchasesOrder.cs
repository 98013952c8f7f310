/*
 * Adds a nullable, indexed PurchasesOrderCode column to Inv.StoreTransactionMaster with a
 * restrict-delete foreign key to PurchasesOrders, then seeds one predefined transaction type row
 * through raw SQL. Down undoes the schema steps in reverse order.
 */
using System.Text;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class ModifyStoreTransactionMasterLinkToPurchasesOrder : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing transaction rows stay valid without a value.
            migrationBuilder.AddColumn<int>(
                name: "PurchasesOrderCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionMaster_PurchasesOrderCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                column: "PurchasesOrderCode");

            // Restrict means a purchases order that any transaction still references cannot be
            // deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_StoreTransactionMaster_PurchasesOrders_PurchasesOrderCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                column: "PurchasesOrderCode",
                principalSchema: "Inv",
                principalTable: "PurchasesOrders",
                principalColumn: "PurchasesOrderCode",
                onDelete: ReferentialAction.Restrict);

            StringBuilder script = new StringBuilder();
            // TransactionTypeCode is an identity column, so inserting the explicit key 8 requires
            // IDENTITY_INSERT to be on for this table, and it is switched off again right after.
            script.AppendLine("SET IDENTITY_INSERT [Inv].[TransactionType] ON");
            script.AppendLine("INSERT INTO [Inv].[TransactionType] ([TransactionTypeCode], [Arabic_Name] ,[Name], [IndicatorType], [IsPredefined], [Audit_CreatedBy], [Audit_CreationDate], [ShownPrice], [Color]) VALUES (8, N'Receiving Note', N'Receiving Note', 1, 1, 1, GETDATE(), 1, N'#f5bf0c')");
            script.AppendLine("SET IDENTITY_INSERT [Inv].[TransactionType] OFF");
            script.AppendLine("GO");

            migrationBuilder.Sql(script.ToString());
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key and index go first because SQL Server refuses to drop a column that
            // a constraint or index still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_StoreTransactionMaster_PurchasesOrders_PurchasesOrderCode",
                schema: "Inv",
                table: "StoreTransactionMaster");

            migrationBuilder.DropIndex(
                name: "IX_StoreTransactionMaster_PurchasesOrderCode",
                schema: "Inv",
                table: "StoreTransactionMaster");

            migrationBuilder.DropColumn(
                name: "PurchasesOrderCode",
                schema: "Inv",
                table: "StoreTransactionMaster");
        }
    }
}
