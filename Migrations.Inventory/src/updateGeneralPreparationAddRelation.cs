/*
 * Links each general preparation row to a journal type in the Acc schema: Up adds an index and a
 * restricting foreign key on JournalTypeCode, and Down removes both in reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;

namespace Migrations.Inventory.Migrations
{
    public partial class updateGeneralPreparationAddRelation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateIndex(
                name: "IX_GeneralPreparations_JournalTypeCode",
                schema: "Acc",
                table: "GeneralPreparations",
                column: "JournalTypeCode");

            // With Restrict, deleting a JournalType row still referenced by a preparation is
            // refused; existing JournalTypeCode values must already match JournalType rows or this
            // step fails.
            migrationBuilder.AddForeignKey(
                name: "FK_GeneralPreparations_JournalType_JournalTypeCode",
                schema: "Acc",
                table: "GeneralPreparations",
                column: "JournalTypeCode",
                principalSchema: "Acc",
                principalTable: "JournalType",
                principalColumn: "JournalTypeCode",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped before the index, mirroring Up in reverse.
            migrationBuilder.DropForeignKey(
                name: "FK_GeneralPreparations_JournalType_JournalTypeCode",
                schema: "Acc",
                table: "GeneralPreparations");

            migrationBuilder.DropIndex(
                name: "IX_GeneralPreparations_JournalTypeCode",
                schema: "Acc",
                table: "GeneralPreparations");
        }
    }
}
