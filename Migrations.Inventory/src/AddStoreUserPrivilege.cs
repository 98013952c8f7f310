/*
 * Adds the Inv.StoreUserPrivilege table, which links a SecurityUserCode to a store. Up creates the
 * table with its key, foreign key and index, and Down drops it.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class AddStoreUserPrivilege : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Audit_ columns hold the owned Audit value in the same row. Inv.Store must
            // already exist, because the foreign key refers to it.
            migrationBuilder.CreateTable(
                name: "StoreUserPrivilege",
                schema: "Inv",
                columns: table => new
                {
                    StoreUserPrivilegeCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SecurityUserCode = table.Column<int>(nullable: false),
                    StoreCode = table.Column<int>(nullable: false),
                    Audit_CreatedBy = table.Column<int>(nullable: true),
                    Audit_CreationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key, numbered from 1 in steps of 1, is the primary key.
                    table.PrimaryKey("PK_StoreUserPrivilege", x => x.StoreUserPrivilegeCode);
                    // Restrict makes deleting a Store fail while any privilege row still
                    // references it.
                    table.ForeignKey(
                        name: "FK_StoreUserPrivilege_Store_StoreCode",
                        column: x => x.StoreCode,
                        principalSchema: "Inv",
                        principalTable: "Store",
                        principalColumn: "StoreCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // This has to run after CreateTable, because the index needs the table to exist.
            migrationBuilder.CreateIndex(
                name: "IX_StoreUserPrivilege_StoreCode",
                schema: "Inv",
                table: "StoreUserPrivilege",
                column: "StoreCode");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its index and foreign key.
            migrationBuilder.DropTable(
                name: "StoreUserPrivilege",
                schema: "Inv");
        }
    }
}
