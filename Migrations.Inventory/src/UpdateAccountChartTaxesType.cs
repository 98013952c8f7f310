/*
 * Schema migration that links accounts to tax types: Up adds an IsRelatedToTaxes flag to
 * Acc.AccountsChart and creates the Acc.AccountChartTaxesTypes table joining AccountsChart and
 * TaxesType rows. Down reverses both steps in the opposite order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class UpdateAccountChartTaxesType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so the default false is written into every existing account
            // row; without a default the add would fail on a non-empty table.
            migrationBuilder.AddColumn<bool>(
                name: "IsRelatedToTaxes",
                schema: "Acc",
                table: "AccountsChart",
                nullable: false,
                defaultValue: false);

            // Each row pairs one account with one tax type, keyed by an identity seeded at 1 and
            // stepping by 1.
            migrationBuilder.CreateTable(
                name: "AccountChartTaxesTypes",
                schema: "Acc",
                columns: table => new
                {
                    AccountChartTaxesTypeCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AccountsChartCode = table.Column<int>(nullable: false),
                    TaxesTypeCode = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AccountChartTaxesTypes", x => x.AccountChartTaxesTypeCode);
                    // Restrict makes deleting an account fail while any link row still points at
                    // it.
                    table.ForeignKey(
                        name: "FK_AccountChartTaxesTypes_AccountsChart_AccountsChartCode",
                        column: x => x.AccountsChartCode,
                        principalSchema: "Acc",
                        principalTable: "AccountsChart",
                        principalColumn: "AccountsChartCode",
                        onDelete: ReferentialAction.Restrict);
                    // Tax types get the same restriction, so one cannot be deleted while an
                    // account is still linked to it.
                    table.ForeignKey(
                        name: "FK_AccountChartTaxesTypes_TaxesType_TaxesTypeCode",
                        column: x => x.TaxesTypeCode,
                        principalSchema: "Acc",
                        principalTable: "TaxesType",
                        principalColumn: "TaxesTypeCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column gets its own index, so links can be looked up from the
            // account side or the tax type side.
            migrationBuilder.CreateIndex(
                name: "IX_AccountChartTaxesTypes_AccountsChartCode",
                schema: "Acc",
                table: "AccountChartTaxesTypes",
                column: "AccountsChartCode");

            migrationBuilder.CreateIndex(
                name: "IX_AccountChartTaxesTypes_TaxesTypeCode",
                schema: "Acc",
                table: "AccountChartTaxesTypes",
                column: "TaxesTypeCode");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its keys, foreign keys and indexes, so they need no
            // separate drop calls.
            migrationBuilder.DropTable(
                name: "AccountChartTaxesTypes",
                schema: "Acc");

            // Removing the column discards every stored flag value.
            migrationBuilder.DropColumn(
                name: "IsRelatedToTaxes",
                schema: "Acc",
                table: "AccountsChart");
        }
    }
}
