/*
 * Makes four amount columns of Acc.JournalFooters (EqDebit, EqCredit, Debit and Credit) nullable
 * float with no default, where they were float NOT NULL with a 0.0 default; Down puts each one
 * back. Each column is altered on its own, so the order of the calls has no effect, and Up and
 * Down list them in the same order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Inventory.Migrations
{
    /// <inheritdoc />
    public partial class ModifyJournalHeaderAndJournalFooter : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old shape is given through oldClrType, oldType and oldDefaultValue, so the
            // provider drops the 0.0 default along with NOT NULL. After Up, a row inserted without
            // EqDebit stores NULL, not 0.
            migrationBuilder.AlterColumn<double>(
                name: "EqDebit",
                schema: "Acc",
                table: "JournalFooters",
                type: "float",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float",
                oldDefaultValue: 0.0);

            migrationBuilder.AlterColumn<double>(
                name: "EqCredit",
                schema: "Acc",
                table: "JournalFooters",
                type: "float",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float",
                oldDefaultValue: 0.0);

            // Debit and Credit get the same change as the two equivalent amounts above.
            migrationBuilder.AlterColumn<double>(
                name: "Debit",
                schema: "Acc",
                table: "JournalFooters",
                type: "float",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float",
                oldDefaultValue: 0.0);

            migrationBuilder.AlterColumn<double>(
                name: "Credit",
                schema: "Acc",
                table: "JournalFooters",
                type: "float",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float",
                oldDefaultValue: 0.0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This goes back to NOT NULL with defaultValue 0.0. On SQL Server, EF Core first sets
            // existing NULLs to that default, so a footer saved with a NULL amount after Up reads
            // 0.0 after Down.
            migrationBuilder.AlterColumn<double>(
                name: "EqDebit",
                schema: "Acc",
                table: "JournalFooters",
                type: "float",
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: "float",
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: "EqCredit",
                schema: "Acc",
                table: "JournalFooters",
                type: "float",
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: "float",
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: "Debit",
                schema: "Acc",
                table: "JournalFooters",
                type: "float",
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: "float",
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: "Credit",
                schema: "Acc",
                table: "JournalFooters",
                type: "float",
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: "float",
                oldNullable: true);
        }
    }
}
