/*
 * Builds the double-entry journal storage in the Acc schema as an Entity Framework Core migration.
 * Up creates a header table, then a footer table whose rows point back to a header. It then adds
 * foreign keys to the accounts chart, the cost center chart, journal types and financial branches,
 * and indexes every foreign key column. Header creation must come before footer creation because
 * the footer table's foreign key needs JournalHeaders to exist. Down reverses this by dropping
 * footers before headers.
 */
using System;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddJournalHeaderAndJournalFooter : Migration
    {
        /// <summary>
        /// Creates the two tables and their indexes; Down drops them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The header key is an identity column seeded at 1 with step 1, so the database
            // assigns 1, 2, 3 and inserts must not supply it. VoucherTypeCode, FinancialPeriodCode
            // and FinancialYearCode get no foreign key here, so the database accepts any int in
            // them.
            migrationBuilder.CreateTable(name: "JournalHeaders",schema: "Acc",columns: table => new
            {
                JournalHeaderCode = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                JournalTypeCode = table.Column<int>(type: "int", nullable: false),
                VoucherTypeCode = table.Column<int>(type: "int", nullable: false),
                FinancialPeriodCode = table.Column<int>(type: "int", nullable: false),
                FinancialYearCode = table.Column<int>(type: "int", nullable: false),
                FinancialBranchCode = table.Column<int>(type: "int", nullable: false),
                TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                ReferenceNo = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                Narration = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                Description = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                SourceAmount = table.Column<double>(type: "float", nullable: false),
                FunctionalAmount = table.Column<double>(type: "float", nullable: false),
                PostingDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                Cuser = table.Column<int>(type: "int", nullable: true),
                ApprovedDate = table.Column<DateTime>(type: "datetime", nullable: true),
                Muser = table.Column<int>(type: "int", nullable: true),
                MDate = table.Column<DateTime>(type: "datetime", nullable: true)
            },
                constraints: table =>
                {
                    // JournalHeaderCode alone is the primary key, and the footer table relies on
                    // it as the target of its foreign key.
                    table.PrimaryKey("PK_JournalHeaders",x => x.JournalHeaderCode);
                    // This key points across schemas to Inv.FinancialBranches. With Restrict,
                    // deleting a branch fails while any header still refers to it.
                    table.ForeignKey(name: "FK_JournalHeaders_FinancialBranches_FinancialBranchCode",column: x => x.FinancialBranchCode,principalSchema: "Inv",principalTable: "FinancialBranches", principalColumn: "FinancialBranchCode", onDelete: ReferentialAction.Restrict);
                    // FinancialBranchCode and JournalTypeCode are non-nullable, so inserting a
                    // header fails unless both codes already exist in their principal tables.
                    table.ForeignKey(name: "FK_JournalHeaders_JournalType_JournalTypeCode",column: x => x.JournalTypeCode,principalSchema: "Acc",principalTable: "JournalType", principalColumn: "JournalTypeCode",onDelete: ReferentialAction.Restrict);
                });

            // Footer amount columns default to 0.0. An insert that omits CurAmount, LocAmount,
            // ExchangeRate or BaseAmount stores zero rather than failing the NOT NULL rule.
            migrationBuilder.CreateTable(name: "JournalFooters",schema: "Acc",
                columns: table => new
                {
                    JournalFooterCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    JournalHeaderCode = table.Column<int>(type: "int", nullable: false),
                    AccountsChartCode = table.Column<int>(type: "int", nullable: false),
                    CostCenterChartCode1 = table.Column<int>(type: "int", nullable: false),
                    CostCenterChartCode2 = table.Column<int>(type: "int", nullable: false),
                    CurAmount = table.Column<double>(type: "float", nullable: false,defaultValue: 0.0),
                    LocAmount = table.Column<double>(type: "float", nullable: false,defaultValue: 0.0),
                    ExchangeRate = table.Column<double>(type: "float", nullable: false,defaultValue: 0.0),
                    BaseAmount = table.Column<double>(type: "float", nullable: false,defaultValue: 0.0),
                    CostCenterChartCode3 = table.Column<int>(type: "int", nullable: false),
                    RecordYear = table.Column<int>(type: "int", nullable: true),
                    AccPeriod = table.Column<int>(type: "int", nullable: true),
                    AccCur = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                    Remarks = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                    Narration = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true)
                },
                constraints: table =>
                {
                    // Each footer has its own identity key, so many footer rows can share one
                    // JournalHeaderCode.
                    table.PrimaryKey("PK_JournalFooters",x => x.JournalFooterCode);
                    // AccountsChartCode is required and restricted, so an account cannot be
                    // deleted while any footer line still posts to it.
                    table.ForeignKey(name: "FK_JournalFooters_AccountsChart_AccountsChartCode",column: x => x.AccountsChartCode,principalSchema: "Acc",principalTable: "AccountsChart",principalColumn: "AccountsChartCode",onDelete: ReferentialAction.Restrict);
                    // All three cost center codes are non-nullable foreign keys to the same
                    // CostCenterChart column. Each footer must therefore reference three existing
                    // cost center rows, and they may be the same row.
                    table.ForeignKey(name: "FK_JournalFooters_CostCenterChart_CostCenterChartCode1",column: x => x.CostCenterChartCode1,principalSchema: "Acc", principalTable: "CostCenterChart",principalColumn: "CostCenterChartCode",onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(name: "FK_JournalFooters_CostCenterChart_CostCenterChartCode2",column: x => x.CostCenterChartCode2,principalSchema: "Acc",principalTable: "CostCenterChart",principalColumn: "CostCenterChartCode",onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(name: "FK_JournalFooters_CostCenterChart_CostCenterChartCode3",column: x => x.CostCenterChartCode3,principalSchema: "Acc",principalTable: "CostCenterChart",principalColumn: "CostCenterChartCode",onDelete: ReferentialAction.Restrict);
                    // With Restrict on the header link, deleting a header fails while footers
                    // reference it. Callers must delete the footers first, because the database
                    // does not cascade the delete.
                    table.ForeignKey(name: "FK_JournalFooters_JournalHeaders_JournalHeaderCode",column: x => x.JournalHeaderCode,principalSchema: "Acc",principalTable: "JournalHeaders",principalColumn: "JournalHeaderCode",onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column gets its own non-unique index, which keeps lookups by that
            // code fast. This also speeds the checks the database runs when a referenced principal
            // row is deleted.
            migrationBuilder.CreateIndex(name: "IX_JournalFooters_AccountsChartCode",schema: "Acc",table: "JournalFooters",column: "AccountsChartCode");
            migrationBuilder.CreateIndex(name: "IX_JournalFooters_CostCenterChartCode1",schema: "Acc",table: "JournalFooters",column: "CostCenterChartCode1");
            migrationBuilder.CreateIndex(name: "IX_JournalFooters_CostCenterChartCode2",schema: "Acc",table: "JournalFooters",column: "CostCenterChartCode2");
            migrationBuilder.CreateIndex(name: "IX_JournalFooters_CostCenterChartCode3",schema: "Acc",table: "JournalFooters",column: "CostCenterChartCode3");
            migrationBuilder.CreateIndex(name: "IX_JournalFooters_JournalHeaderCode",schema: "Acc",table: "JournalFooters",column: "JournalHeaderCode");
            // Only the two header columns that carry foreign keys are indexed. The unconstrained
            // period, year and voucher columns get no index.
            migrationBuilder.CreateIndex(name: "IX_JournalHeaders_FinancialBranchCode",schema: "Acc", table: "JournalHeaders", column: "FinancialBranchCode");
            migrationBuilder.CreateIndex(name: "IX_JournalHeaders_JournalTypeCode",schema: "Acc",table: "JournalHeaders",column: "JournalTypeCode");
            
        }

        /// <summary>
        /// Down leaves the referenced chart, branch and journal type tables untouched and removes
        /// only what Up created.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Footers are dropped first because their foreign key to JournalHeaders would block
            // dropping the header table. Dropping the table also removes its indexes and
            // constraints.
            migrationBuilder.DropTable(
                name: "JournalFooters",
                schema: "Acc");

            // By this point no footer constraint references JournalHeaders, so the header table
            // and its own foreign keys can be dropped.
            migrationBuilder.DropTable(
                name: "JournalHeaders",
                schema: "Acc");
        }
    }
}
