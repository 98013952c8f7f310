/*
 * Replaces the Acc.Journal table with Acc.JournalType, adds Acc.Banks and Acc.BanksAccounts, and
 * re-creates the foreign key from Acc.Saves to Acc.AccountsChart with Restrict on delete; Down
 * undoes each step in reverse. In both directions the Saves key is the first thing removed and the
 * last thing restored. Banks must exist before BanksAccounts, whose key points at it, and this
 * sets the create order in Up and the reverse drop order in Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.Inventory.Migrations
{
    /// <inheritdoc />
    public partial class addJournalType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is dropped here and added again at the end with onDelete Restrict, so the
            // net change to Saves is its delete behaviour.
            migrationBuilder.DropForeignKey(
                name: "FK_Saves_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "Saves");

            // Dropping Journal discards its rows. JournalType below has the same columns under a
            // different key name, but no data is copied across, and Down recreates Journal empty.
            migrationBuilder.DropTable(
                name: "Journal",
                schema: "Acc");

            // Keys start at 1 and step by 1. IsVisible defaults to true in the database, so an
            // insert that leaves it out gets a visible bank. The four Audit_ columns are nullable.
            migrationBuilder.CreateTable(
                name: "Banks",
                schema: "Acc",
                columns: table => new
                {
                    BankCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    IsVisible = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    SwiftCode = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
                    Audit_CreatedBy = table.Column<int>(type: "int", nullable: true),
                    Audit_CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModifiedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Banks", x => x.BankCode);
                });

            // JournalType carries the name, serial and audit columns that Journal had, keyed by
            // JournalTypeCode instead of JournalCode.
            migrationBuilder.CreateTable(
                name: "JournalType",
                schema: "Acc",
                columns: table => new
                {
                    JournalTypeCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    SerialNo = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    Audit_CreatedBy = table.Column<int>(type: "int", nullable: true),
                    Audit_CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModifiedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_JournalType", x => x.JournalTypeCode);
                });

            // BanksAccounts has no audit columns, and CurrencyCode is a plain int with no foreign
            // key here.
            migrationBuilder.CreateTable(
                name: "BanksAccounts",
                schema: "Acc",
                columns: table => new
                {
                    BanksAccountCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    BankCode = table.Column<int>(type: "int", nullable: false),
                    AccountNumber = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
                    CurrencyCode = table.Column<int>(type: "int", nullable: false),
                    IsVisible = table.Column<bool>(type: "bit", nullable: false, defaultValue: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BanksAccounts", x => x.BanksAccountCode);
                    // No onDelete is given, so this key takes the builder's default, NoAction: a
                    // bank that still has accounts cannot be deleted until they are removed.
                    table.ForeignKey(
                        name: "FK_BanksAccounts_Banks_BankCode",
                        column: x => x.BankCode,
                        principalSchema: "Acc",
                        principalTable: "Banks",
                        principalColumn: "BankCode");
                });

            // SQL Server does not index foreign key columns by itself, so this index serves
            // lookups of a bank's accounts by BankCode.
            migrationBuilder.CreateIndex(
                name: "IX_BanksAccounts_BankCode",
                schema: "Acc",
                table: "BanksAccounts",
                column: "BankCode");

            // Restrict stops the deletion of a chart account while a safe still points to it.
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

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Saves_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "Saves");

            // BanksAccounts is dropped first because its key references Banks; dropping Banks
            // first would fail.
            migrationBuilder.DropTable(
                name: "BanksAccounts",
                schema: "Acc");

            migrationBuilder.DropTable(
                name: "JournalType",
                schema: "Acc");

            migrationBuilder.DropTable(
                name: "Banks",
                schema: "Acc");

            // The recreated Journal has the same columns and identity as JournalType, keyed by
            // JournalCode under PK_Journal.
            migrationBuilder.CreateTable(
                name: "Journal",
                schema: "Acc",
                columns: table => new
                {
                    JournalCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    SerialNo = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    Audit_CreatedBy = table.Column<int>(type: "int", nullable: true),
                    Audit_CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModifiedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Journal", x => x.JournalCode);
                });

            // This key is re-added without onDelete, so it takes the NoAction default instead of
            // the Restrict that Up set.
            migrationBuilder.AddForeignKey(
                name: "FK_Saves_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "Saves",
                column: "AccountsChartCode",
                principalSchema: "Acc",
                principalTable: "AccountsChart",
                principalColumn: "AccountsChartCode");
        }
    }
}
