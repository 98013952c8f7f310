/*
 * Creates the StoreTransactionMaster header table and its StoreTransactionDetail line table in the
 * Inv schema, then indexes their foreign-key columns. Each table gets an identity key and foreign
 * keys that restrict deletes. Up has to create the master before the detail, because a detail
 * foreign key points at the master. Down drops them in the reverse order. The master also carries
 * the CreatedBy, CreationDate, ModifiedBy and ModificationDate columns that hold the owned audit
 * value the model maps onto that same table.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Migrations.Inventory.Migrations
{
    public partial class AddStoreTransactionMaster : Migration
    {
        /// <summary>
        /// The foreign keys below reference Supplier, TransactionType, ItemCard, Store and ItemUnit
        /// in Inv, so those tables must already exist when this runs.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identity "1, 1" means seed 1 and step 1, so the first row gets key 1 and the next
            // gets 2. TransactionTypeCode is non-nullable, so every header needs a type.
            // SupplierCode is nullable, so a header may have no supplier.
            migrationBuilder.CreateTable(
                name: "StoreTransactionMaster",
                schema: "Inv",
                columns: table => new
                {
                    StoreTransactionMasterCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StoreTransactionMasterSerial = table.Column<int>(nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "date", nullable: false),
                    TransactionTypeCode = table.Column<int>(nullable: false),
                    DescriptionEn = table.Column<string>(maxLength: 500, nullable: true),
                    DescriptionAr = table.Column<string>(maxLength: 500, nullable: true),
                    SupplierCode = table.Column<int>(nullable: true),
                    DocumentNo = table.Column<string>(nullable: true),
                    AccountCode = table.Column<int>(nullable: true),
                    CostCenterCode = table.Column<int>(nullable: true),
                    TransactionStatus = table.Column<byte>(nullable: false),
                    TransactionStatusDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    TransactionStatusBy = table.Column<int>(nullable: true),
                    TransactionStatusComment = table.Column<string>(maxLength: 500, nullable: true),
                    CreatedBy = table.Column<int>(nullable: true),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the identity column, so callers never supply
                    // StoreTransactionMasterCode on insert.
                    table.PrimaryKey("PK_StoreTransactionMaster", x => x.StoreTransactionMasterCode);
                    // With Restrict, deleting a Supplier row that any header still references
                    // fails rather than cascading. A null SupplierCode is not checked against
                    // Supplier.
                    table.ForeignKey(
                        name: "FK_StoreTransactionMaster_Supplier_SupplierCode",
                        column: x => x.SupplierCode,
                        principalSchema: "Inv",
                        principalTable: "Supplier",
                        principalColumn: "SupplierCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StoreTransactionMaster_TransactionType_TransactionTypeCode",
                        column: x => x.TransactionTypeCode,
                        principalSchema: "Inv",
                        principalTable: "TransactionType",
                        principalColumn: "TransactionTypeCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // This table has no audit columns of its own. Its TransactionStatus, date, by and
            // comment fields are separate from the header's, so each line can hold its own status.
            migrationBuilder.CreateTable(
                name: "StoreTransactionDetail",
                schema: "Inv",
                columns: table => new
                {
                    StoreTransactionDetailCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    UnitCode = table.Column<int>(nullable: false),
                    ItemCode = table.Column<int>(nullable: false),
                    StoreCode = table.Column<int>(nullable: false),
                    StoreTransactionMasterCode = table.Column<int>(nullable: false),
                    Quantity = table.Column<double>(nullable: false),
                    Indicator = table.Column<byte>(nullable: false),
                    UnitPrice = table.Column<double>(nullable: false),
                    UnitCost = table.Column<double>(nullable: false),
                    ExpireDate = table.Column<DateTime>(type: "date", nullable: true),
                    NoteEn = table.Column<string>(maxLength: 500, nullable: true),
                    NoteAr = table.Column<string>(maxLength: 500, nullable: true),
                    TransactionStatus = table.Column<byte>(nullable: false),
                    TransactionStatusDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    TransactionStatusBy = table.Column<int>(nullable: true),
                    TransactionStatusComment = table.Column<string>(maxLength: 500, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StoreTransactionDetail", x => x.StoreTransactionDetailCode);
                    // The column is named ItemCode, but it points at ItemCard.ItemCardCode, so the
                    // names on the two sides differ.
                    table.ForeignKey(
                        name: "FK_StoreTransactionDetail_ItemCard_ItemCode",
                        column: x => x.ItemCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_StoreTransactionDetail_Store_StoreCode",
                        column: x => x.StoreCode,
                        principalSchema: "Inv",
                        principalTable: "Store",
                        principalColumn: "StoreCode",
                        onDelete: ReferentialAction.Restrict);
                    // Each line belongs to one header. Because of Restrict, a header that still
                    // has lines cannot be deleted until those lines are removed first.
                    table.ForeignKey(
                        name: "FK_StoreTransactionDetail_StoreTransactionMaster_StoreTransactionMasterCode",
                        column: x => x.StoreTransactionMasterCode,
                        principalSchema: "Inv",
                        principalTable: "StoreTransactionMaster",
                        principalColumn: "StoreTransactionMasterCode",
                        onDelete: ReferentialAction.Restrict);
                    // The column is named UnitCode, but it points at ItemUnit.ItemUnitCode, the
                    // same unit table the model's Unit navigation uses.
                    table.ForeignKey(
                        name: "FK_StoreTransactionDetail_ItemUnit_UnitCode",
                        column: x => x.UnitCode,
                        principalSchema: "Inv",
                        principalTable: "ItemUnit",
                        principalColumn: "ItemUnitCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // SQL Server does not index foreign-key columns on its own. These six indexes speed
            // joins and the Restrict checks made when a principal row is deleted. Their names
            // follow the IX_Table_Column pattern for the HasIndex entries in the target model.
            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionDetail_ItemCode",
                schema: "Inv",
                table: "StoreTransactionDetail",
                column: "ItemCode");

            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionDetail_StoreCode",
                schema: "Inv",
                table: "StoreTransactionDetail",
                column: "StoreCode");

            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionDetail_StoreTransactionMasterCode",
                schema: "Inv",
                table: "StoreTransactionDetail",
                column: "StoreTransactionMasterCode");

            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionDetail_UnitCode",
                schema: "Inv",
                table: "StoreTransactionDetail",
                column: "UnitCode");

            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionMaster_SupplierCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                column: "SupplierCode");

            migrationBuilder.CreateIndex(
                name: "IX_StoreTransactionMaster_TransactionTypeCode",
                schema: "Inv",
                table: "StoreTransactionMaster",
                column: "TransactionTypeCode");
        }

        /// <summary>
        /// Down removes both tables and all their rows. Their constraints and indexes go with them,
        /// so no separate DropIndex calls are needed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The detail is dropped first because its foreign key references the master. Dropping
            // the master first would fail while that constraint exists.
            migrationBuilder.DropTable(
                name: "StoreTransactionDetail",
                schema: "Inv");

            migrationBuilder.DropTable(
                name: "StoreTransactionMaster",
                schema: "Inv");
        }
    }
}
