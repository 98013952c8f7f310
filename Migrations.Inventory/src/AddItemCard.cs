/*
 * Builds the inventory item-card schema in the Inv schema: Up creates the ItemCard table and three
 * child tables that hang off it, then indexes every foreign key column, and Down removes the same
 * four tables. The class is partial and pairs with a BuildTargetModel snapshot of the whole model,
 * in which the CreateModify "Audit" owned type is stored as the Audit_ columns of its owner's
 * table. Up depends on ItemCategory, ItemGroup, ItemType, NatureItem and ItemUnit already existing
 * in Inv, because the foreign keys point at them and this class never creates them.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddItemCard : Migration
    {
        /// <summary>
        /// Creates the tables with their keys first and the indexes last. ItemCard must come first,
        /// since the other three tables declare foreign keys to it and the constraint cannot name a
        /// table that does not exist yet.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Identity annotation "1, 1" means seed 1 and step 1, so the first ItemCard row
            // gets code 1 and the next gets 2. The four Audit_ columns hold the owned Audit values
            // and are all nullable here.
            migrationBuilder.CreateTable(
                name: "ItemCard",
                schema: "Inv",
                columns: table => new
                {
                    ItemCardCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(maxLength: 250, nullable: false),
                    Arabic_Name = table.Column<string>(maxLength: 250, nullable: false),
                    DescriptionEn = table.Column<string>(maxLength: 500, nullable: false),
                    DescriptionAr = table.Column<string>(maxLength: 500, nullable: false),
                    ItemGroupCode = table.Column<int>(nullable: false),
                    ItemCategoryCode = table.Column<int>(nullable: false),
                    ItemTypeCode = table.Column<int>(nullable: false),
                    NatureItemCode = table.Column<int>(nullable: false),
                    ItemImage = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    HaveExpireDate = table.Column<bool>(nullable: false),
                    MinimumUnit = table.Column<double>(nullable: false),
                    MaximumUnit = table.Column<double>(nullable: false),
                    DemandLimit = table.Column<double>(nullable: false),
                    ExpireAlarm = table.Column<double>(nullable: false),
                    SlackPeriod = table.Column<double>(nullable: false),
                    Audit_CreatedBy = table.Column<int>(nullable: true),
                    Audit_CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    Audit_ModifiedBy = table.Column<int>(nullable: true),
                    Audit_ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ItemCard", x => x.ItemCardCode);
                    // All four lookups use Restrict, so deleting a category, group, type or nature
                    // row fails while any ItemCard still points at it; callers must reassign or
                    // delete the cards first.
                    table.ForeignKey(
                        name: "FK_ItemCard_ItemCategory_ItemCategoryCode",
                        column: x => x.ItemCategoryCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCategory",
                        principalColumn: "ItemCategoryCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ItemCard_ItemGroup_ItemGroupCode",
                        column: x => x.ItemGroupCode,
                        principalSchema: "Inv",
                        principalTable: "ItemGroup",
                        principalColumn: "ItemGroupCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ItemCard_ItemType_ItemTypeCode",
                        column: x => x.ItemTypeCode,
                        principalSchema: "Inv",
                        principalTable: "ItemType",
                        principalColumn: "ItemTypeCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ItemCard_NatureItem_NatureItemCode",
                        column: x => x.NatureItemCode,
                        principalSchema: "Inv",
                        principalTable: "NatureItem",
                        principalColumn: "NatureItemCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Only ItemCardCode carries a foreign key. AlternativeItemCardCode is a plain int, so
            // the database does not check that it names an existing card. Two rows with the same
            // pair are also not rejected, since no unique index is made.
            migrationBuilder.CreateTable(
                name: "ItemCardAlternative",
                schema: "Inv",
                columns: table => new
                {
                    ItemCardAlternativeCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AlternativeItemCardCode = table.Column<int>(nullable: false),
                    ItemCardCode = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ItemCardAlternative", x => x.ItemCardAlternativeCode);
                    // Restrict here means an ItemCard cannot be deleted while it still has
                    // alternative rows; those rows must be removed first.
                    table.ForeignKey(
                        name: "FK_ItemCardAlternative_ItemCard_ItemCardCode",
                        column: x => x.ItemCardCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each row links one card to one unit together with Factor, the prices and an
            // IsDefault flag. Nothing in the schema limits a card to a single default unit or a
            // single row per unit, so such rules must be kept by the code that writes here.
            migrationBuilder.CreateTable(
                name: "ItemCardUnit",
                schema: "Inv",
                columns: table => new
                {
                    ItemCardUnitCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ItemUnitCode = table.Column<int>(nullable: false),
                    ItemCardCode = table.Column<int>(nullable: false),
                    IsDefault = table.Column<bool>(nullable: false),
                    Factor = table.Column<double>(nullable: false),
                    PurchasePrice = table.Column<double>(nullable: false),
                    SellPrice = table.Column<double>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ItemCardUnit", x => x.ItemCardUnitCode);
                    // Both links use Restrict, so neither the ItemCard nor the ItemUnit row can be
                    // deleted while a unit row refers to it.
                    table.ForeignKey(
                        name: "FK_ItemCardUnit_ItemCard_ItemCardCode",
                        column: x => x.ItemCardCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ItemCardUnit_ItemUnit_ItemUnitCode",
                        column: x => x.ItemUnitCode,
                        principalSchema: "Inv",
                        principalTable: "ItemUnit",
                        principalColumn: "ItemUnitCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // BarCode is required but is nvarchar(max) and has no unique index, so the same code
            // can be stored for several cards or units. ItemCardCode and ItemUnitCode are separate
            // foreign keys and are not tied to a row in ItemCardUnit.
            migrationBuilder.CreateTable(
                name: "ItemCardUnitBarCode",
                schema: "Inv",
                columns: table => new
                {
                    ItemCardUnitBarCodeId = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ItemUnitCode = table.Column<int>(nullable: false),
                    ItemCardCode = table.Column<int>(nullable: false),
                    BarCode = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ItemCardUnitBarCode", x => x.ItemCardUnitBarCodeId);
                    // Like ItemCardUnit, this table blocks deletes of its ItemCard and ItemUnit
                    // rows through Restrict.
                    table.ForeignKey(
                        name: "FK_ItemCardUnitBarCode_ItemCard_ItemCardCode",
                        column: x => x.ItemCardCode,
                        principalSchema: "Inv",
                        principalTable: "ItemCard",
                        principalColumn: "ItemCardCode",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ItemCardUnitBarCode_ItemUnit_ItemUnitCode",
                        column: x => x.ItemUnitCode,
                        principalSchema: "Inv",
                        principalTable: "ItemUnit",
                        principalColumn: "ItemUnitCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // SQL Server does not index foreign key columns on its own. Each index created from
            // here on covers one foreign key column, which speeds joins and the lookup of
            // dependent rows that Restrict makes when a principal row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ItemCard_ItemCategoryCode",
                schema: "Inv",
                table: "ItemCard",
                column: "ItemCategoryCode");

            migrationBuilder.CreateIndex(
                name: "IX_ItemCard_ItemGroupCode",
                schema: "Inv",
                table: "ItemCard",
                column: "ItemGroupCode");

            migrationBuilder.CreateIndex(
                name: "IX_ItemCard_ItemTypeCode",
                schema: "Inv",
                table: "ItemCard",
                column: "ItemTypeCode");

            migrationBuilder.CreateIndex(
                name: "IX_ItemCard_NatureItemCode",
                schema: "Inv",
                table: "ItemCard",
                column: "NatureItemCode");

            // Each child table gets one index per foreign key. AlternativeItemCardCode has no
            // index because it has no foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_ItemCardAlternative_ItemCardCode",
                schema: "Inv",
                table: "ItemCardAlternative",
                column: "ItemCardCode");

            migrationBuilder.CreateIndex(
                name: "IX_ItemCardUnit_ItemCardCode",
                schema: "Inv",
                table: "ItemCardUnit",
                column: "ItemCardCode");

            migrationBuilder.CreateIndex(
                name: "IX_ItemCardUnit_ItemUnitCode",
                schema: "Inv",
                table: "ItemCardUnit",
                column: "ItemUnitCode");

            migrationBuilder.CreateIndex(
                name: "IX_ItemCardUnitBarCode_ItemCardCode",
                schema: "Inv",
                table: "ItemCardUnitBarCode",
                column: "ItemCardCode");

            migrationBuilder.CreateIndex(
                name: "IX_ItemCardUnitBarCode_ItemUnitCode",
                schema: "Inv",
                table: "ItemCardUnitBarCode",
                column: "ItemUnitCode");
        }

        /// <summary>
        /// Reverses Up by dropping the four tables it created, which also removes their indexes and
        /// constraints. The lookup tables are left in place, since this migration did not create
        /// them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The three child tables are dropped before ItemCard because their foreign keys
            // reference it; dropping ItemCard first would fail while those constraints exist.
            migrationBuilder.DropTable(
                name: "ItemCardAlternative",
                schema: "Inv");

            migrationBuilder.DropTable(
                name: "ItemCardUnit",
                schema: "Inv");

            migrationBuilder.DropTable(
                name: "ItemCardUnitBarCode",
                schema: "Inv");

            // Dropped last, once no table still holds a foreign key to it.
            migrationBuilder.DropTable(
                name: "ItemCard",
                schema: "Inv");
        }
    }
}
