/*
 * Entity Framework Core migration that creates the GeneralPreparations table in the Acc schema.
 * Each identity-keyed row links an app module code to a journal type code and carries nullable
 * audit columns. Down drops the same table to undo it.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Migrations.Inventory.Migrations
{
    /// <summary>
    /// البيانات العامة
    /// </summary>
    public partial class AddGeneralPreparation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity annotation "1, 1" starts the key at 1 and steps by 1, so inserts leave
            // GeneralPreparationCode to SQL Server.
            migrationBuilder.CreateTable(
                name: "GeneralPreparations",
                schema: "Acc",
                columns: table => new
                {
                    GeneralPreparationCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AppModuleCode = table.Column<int>(type: "int", nullable: false),
                    JournalTypeCode = table.Column<int>(type: "int", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: true),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The only constraint is this key, so duplicate module and journal type pairs
                    // are allowed.
                    table.PrimaryKey("PK_GeneralPreparations", x => x.GeneralPreparationCode);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This uses the same name and schema as Up, so rollback removes exactly that table
            // along with any rows in it.
            migrationBuilder.DropTable(
                name: "GeneralPreparations",
                schema: "Acc");
        }
    }
}
