/*
 * Switches five float columns of Inv.ItemCard between NOT NULL and nullable, changing nullability
 * only. Up lets SlackPeriod, MinimumUnit, MaximumUnit, ExpireAlarm and DemandLimit hold NULL, and
 * Down puts each of those five back to NOT NULL. The designer partial's target model lists these
 * five as double? properties, which matches the state after Up.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class UpdateItemCard : Migration
    {
        /// <summary>
        /// Each call keeps the SQL type float and changes only nullability, so existing values stay
        /// as they are. The oldClrType and oldType arguments describe the column before the change.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Columns are altered one at a time, so each is its own ALTER COLUMN on the same table
            // and schema.
            migrationBuilder.AlterColumn<double>(
                name: "SlackPeriod",
                schema: "Inv",
                table: "ItemCard",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float");

            migrationBuilder.AlterColumn<double>(
                name: "MinimumUnit",
                schema: "Inv",
                table: "ItemCard",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float");

            migrationBuilder.AlterColumn<double>(
                name: "MaximumUnit",
                schema: "Inv",
                table: "ItemCard",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float");

            migrationBuilder.AlterColumn<double>(
                name: "ExpireAlarm",
                schema: "Inv",
                table: "ItemCard",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float");

            migrationBuilder.AlterColumn<double>(
                name: "DemandLimit",
                schema: "Inv",
                table: "ItemCard",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "float");
        }

        /// <summary>
        /// Before running Down, every row must hold a value in all five columns. SQL Server refuses
        /// to make a column NOT NULL while any row still has NULL in it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The call passes type "float" explicitly, and oldNullable: true describes the
            // nullable state left by Up.
            migrationBuilder.AlterColumn<double>(
                name: "SlackPeriod",
                schema: "Inv",
                table: "ItemCard",
                type: "float",
                nullable: false,
                oldClrType: typeof(double),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: "MinimumUnit",
                schema: "Inv",
                table: "ItemCard",
                type: "float",
                nullable: false,
                oldClrType: typeof(double),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: "MaximumUnit",
                schema: "Inv",
                table: "ItemCard",
                type: "float",
                nullable: false,
                oldClrType: typeof(double),
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: "ExpireAlarm",
                schema: "Inv",
                table: "ItemCard",
                type: "float",
                nullable: false,
                oldClrType: typeof(double),
                oldNullable: true);

            // DemandLimit is the last of the five and reverses the first change that Up made.
            migrationBuilder.AlterColumn<double>(
                name: "DemandLimit",
                schema: "Inv",
                table: "ItemCard",
                type: "float",
                nullable: false,
                oldClrType: typeof(double),
                oldNullable: true);
        }
    }
}
