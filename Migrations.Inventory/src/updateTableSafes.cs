/*
 * Renames the Acc.Saves table to Acc.Safes and back, keeping its rows, its SafeCode key column and
 * its link to AccountsChart while renaming the constraints and index to match. Up and Down each
 * drop the foreign key and then the primary key, rename the table and its index, then re-add both
 * constraints under the other set of names.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class updateTableSafes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint names carry the old table name, so the foreign key and primary key
            // are dropped before the rename and rebuilt afterwards under the new name.
            migrationBuilder.DropForeignKey(
                name: "FK_Saves_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "Saves");

            migrationBuilder.DropPrimaryKey(
                name: "PK_Saves",
                schema: "Acc",
                table: "Saves");

            migrationBuilder.RenameTable(
                name: "Saves",
                schema: "Acc",
                newName: "Safes",
                newSchema: "Acc");

            // This runs after the table rename, so it refers to the table as "Safes"; only the
            // index name changes, not its column.
            migrationBuilder.RenameIndex(
                name: "IX_Saves_AccountsChartCode",
                newName: "IX_Safes_AccountsChartCode",
                schema: "Acc",
                table: "Safes");

            migrationBuilder.AddPrimaryKey(
                name: "PK_Safes",
                schema: "Acc",
                table: "Safes",
                column: "SafeCode");

            // With Restrict, deleting an AccountsChart row that a safe still references fails
            // instead of removing the safe.
            migrationBuilder.AddForeignKey(
                name: "FK_Safes_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "Safes",
                column: "AccountsChartCode",
                principalSchema: "Acc",
                principalTable: "AccountsChart",
                principalColumn: "AccountsChartCode",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Undoes Up in the same order of steps, restoring every "Saves" name; the key column and
        /// the delete rule are identical in both directions.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Safes_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "Safes");

            migrationBuilder.DropPrimaryKey(
                name: "PK_Safes",
                schema: "Acc",
                table: "Safes");

            migrationBuilder.RenameTable(
                name: "Safes",
                schema: "Acc",
                newName: "Saves",
                newSchema: "Acc");

            migrationBuilder.RenameIndex(
                name: "IX_Safes_AccountsChartCode",
                newName: "IX_Saves_AccountsChartCode",
                schema: "Acc",
                table: "Saves");

            migrationBuilder.AddPrimaryKey(
                name: "PK_Saves",
                schema: "Acc",
                table: "Saves",
                column: "SafeCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Saves_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "Saves",
                column: "AccountsChartCode",
                principalSchema: "Acc",
                principalTable: "AccountsChart",
                principalColumn: "AccountsChartCode",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
