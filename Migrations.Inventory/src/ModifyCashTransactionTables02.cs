/*
 * EF Core migration that narrows the nullable CheckDueDate column in Acc.CashTransactions from
 * datetime2 to date in Up, and widens it back in Down; the CLR type stays DateTime both ways.
 */
#nullable disable

namespace Migrations.Inventory.Migrations
{
    public partial class ModifyCashTransactionTables02 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Converting to date discards any time-of-day stored in existing rows.
            migrationBuilder.AlterColumn<System.DateTime>(
                name: "CheckDueDate",
                schema: "Acc",
                table: "CashTransactions",
                type: "date",
                nullable: true,
                oldClrType: typeof(System.DateTime),
                oldType: "datetime2",
                oldNullable: true);
        }

        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Reverting cannot restore dropped times, so values come back at midnight.
            migrationBuilder.AlterColumn<System.DateTime>(
                name: "CheckDueDate",
                schema: "Acc",
                table: "CashTransactions",
                type: "datetime2",
                nullable: true,
                oldClrType: typeof(System.DateTime),
                oldType: "date",
                oldNullable: true);
        }
    }
}
