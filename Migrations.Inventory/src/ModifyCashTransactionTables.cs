/*
 * Changes the schema of the CashTransactions table in the Acc schema. Up caps the CheckNO text
 * column at 200 characters and adds four nullable integer columns. Each new column is indexed and
 * tied by a foreign key to either BanksAccounts or Safes. Down undoes these steps in reverse order
 * so that no constraint or index is left pointing at a column being removed, and then restores
 * CheckNO to unbounded text.
 */
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class ModifyCashTransactionTables : Migration
    {
        /// <summary>
        /// Each step needs the one before it: a column must exist before it can be indexed or
        /// constrained. The indexes are built before the foreign keys so that lookups through each
        /// key column are already indexed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Changes CheckNO from nvarchar(max) to nvarchar(200) and keeps it nullable. On SQL
            // Server this step fails if any stored value is longer than 200 characters, so such
            // rows must be shortened beforehand.
            migrationBuilder.AlterColumn<string>(
                name: "CheckNO",
                table: "CashTransactions",
                type: "nvarchar(200)",
                maxLength: 200,
                schema: "Acc",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            // The four code columns are nullable, so existing rows get null and no default value
            // is needed. A null column is not checked by its foreign key, so old rows pass the
            // constraints added below.
            migrationBuilder.AddColumn<int>(
                name: "FromBanksAccountCode",
                table: "CashTransactions",
                type: "int",
                schema: "Acc",
                nullable: true);

            // Together with the column above, this forms a from/to pair. A row can point at a bank
            // account or a safe on either side.
            migrationBuilder.AddColumn<int>(
                name: "FromSafeCode",
                table: "CashTransactions",
                type: "int",
                schema: "Acc",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "ToBanksAccountCode",
                table: "CashTransactions",
                type: "int",
                schema: "Acc",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "ToSafeCode",
                table: "CashTransactions",
                type: "int",
                schema: "Acc",
                nullable: true);

            // Each of the four key columns gets its own single-column index, named
            // IX_CashTransactions_ plus the column name.
            migrationBuilder.CreateIndex(
                name: "IX_CashTransactions_FromBanksAccountCode",
                table: "CashTransactions",
                column: "FromBanksAccountCode",
                schema: "Acc");

            migrationBuilder.CreateIndex(
                name: "IX_CashTransactions_FromSafeCode",
                table: "CashTransactions",
                column: "FromSafeCode",
                schema: "Acc");

            migrationBuilder.CreateIndex(
                name: "IX_CashTransactions_ToBanksAccountCode",
                table: "CashTransactions",
                column: "ToBanksAccountCode",
                schema: "Acc");

            migrationBuilder.CreateIndex(
                name: "IX_CashTransactions_ToSafeCode",
                table: "CashTransactions",
                column: "ToSafeCode",
                schema: "Acc");

            // Restrict makes the database refuse to delete a BanksAccounts row while any cash
            // transaction still refers to it by its BanksAccountCode.
            migrationBuilder.AddForeignKey(
                name: "FK_CashTransactions_BanksAccounts_FromBanksAccountCode",
                table: "CashTransactions",
                column: "FromBanksAccountCode",
                principalTable: "BanksAccounts",
                schema: "Acc",
                principalSchema: "Acc",
                principalColumn: "BanksAccountCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_CashTransactions_BanksAccounts_ToBanksAccountCode",
                table: "CashTransactions",
                column: "ToBanksAccountCode",
                principalTable: "BanksAccounts",
                schema: "Acc",
                principalSchema: "Acc",
                principalColumn: "BanksAccountCode",
                onDelete: ReferentialAction.Restrict);

            // The two Safes keys follow the same pattern, against SafeCode. With Restrict, a safe
            // that a transaction uses as source or destination cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_CashTransactions_Safes_FromSafeCode",
                table: "CashTransactions",
                column: "FromSafeCode",
                principalTable: "Safes",
                schema: "Acc",
                principalSchema: "Acc",
                principalColumn: "SafeCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_CashTransactions_Safes_ToSafeCode",
                table: "CashTransactions",
                column: "ToSafeCode",
                principalTable: "Safes",
                schema: "Acc",
                principalSchema: "Acc",
                principalColumn: "SafeCode",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Reverses Up in the opposite order. Foreign keys are dropped first, then indexes, then
        /// columns, because a column cannot be dropped while a constraint or index still refers to
        /// it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The names must match those given in Up exactly, or the drop fails because no such
            // constraint exists.
            migrationBuilder.DropForeignKey(
                name: "FK_CashTransactions_BanksAccounts_FromBanksAccountCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropForeignKey(
                name: "FK_CashTransactions_BanksAccounts_ToBanksAccountCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropForeignKey(
                name: "FK_CashTransactions_Safes_FromSafeCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropForeignKey(
                name: "FK_CashTransactions_Safes_ToSafeCode",
                table: "CashTransactions",
                schema: "Acc");

            // Indexes are removed only after the foreign keys on the same columns are gone.
            migrationBuilder.DropIndex(
                name: "IX_CashTransactions_FromBanksAccountCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropIndex(
                name: "IX_CashTransactions_FromSafeCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropIndex(
                name: "IX_CashTransactions_ToBanksAccountCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropIndex(
                name: "IX_CashTransactions_ToSafeCode",
                table: "CashTransactions",
                schema: "Acc");

            // Dropping the four columns discards any account or safe codes stored in them. Running
            // Up again brings the columns back empty.
            migrationBuilder.DropColumn(
                name: "FromBanksAccountCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropColumn(
                name: "FromSafeCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropColumn(
                name: "ToBanksAccountCode",
                table: "CashTransactions",
                schema: "Acc");

            migrationBuilder.DropColumn(
                name: "ToSafeCode",
                table: "CashTransactions",
                schema: "Acc");

            // Widening CheckNO back to nvarchar(max) cannot lose data, so this final step is safe
            // for any existing value.
            migrationBuilder.AlterColumn<string>(
                name: "CheckNO",
                table: "CashTransactions",
                type: "nvarchar(max)",
                schema: "Acc",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(200)",
                oldMaxLength: 200,
                oldNullable: true);
        }
    }
}
