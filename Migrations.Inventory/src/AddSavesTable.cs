/*
 * Adds the Acc.Saves table, where each row must point at an existing AccountsChart row, and
 * removes it again on rollback. Up creates the table, its key, foreign key and index; Down drops
 * the table, taking those with it.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddSavesTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Audit_ columns store the owned audit values inside each Saves row; IsVisible
            // gets true when an insert leaves it out.
            migrationBuilder.CreateTable(
                name: "Saves",
                schema: "Acc",
                columns: table => new
                {
                    SafeCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(maxLength: 150, nullable: false),
                    AccountsChartCode = table.Column<int>(nullable: false),
                    IsVisible = table.Column<bool>(nullable: false, defaultValue: true),
                    Audit_CreatedBy = table.Column<int>(nullable: true),
                    Audit_CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModifiedBy = table.Column<int>(nullable: true),
                    Audit_ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Saves", x => x.SafeCode);
                    // Restrict blocks deleting an AccountsChart row while any Saves row still
                    // refers to it.
                    table.ForeignKey(
                        name: "FK_Saves_AccountsChart_AccountsChartCode",
                        column: x => x.AccountsChartCode,
                        principalSchema: "Acc",
                        principalTable: "AccountsChart",
                        principalColumn: "AccountsChartCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes the foreign key column so lookups of Saves by account avoid a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_Saves_AccountsChartCode",
                schema: "Acc",
                table: "Saves",
                column: "AccountsChartCode");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any rows stored in Saves are lost on rollback.
            migrationBuilder.DropTable(
                name: "Saves",
                schema: "Acc");
        }
    }
}
