/*
 * Migration that creates the Inv.ItemCategory table on the way up and removes it on the way down,
 * plus a model snapshot describing the entity afterward. Up first ensures the schema exists, then
 * creates the table with an identity key, two required 250-character name columns and four
 * nullable audit columns. BuildTargetModel records the entity with its audit fields held in an
 * owned type that shares the same table and key.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    /// <summary>
    /// These attributes tie the migration to InventoryContext and give EF Core the identifier it
    /// uses to order and record applied migrations.
    /// </summary>
    [DbContext(typeof(InventoryContext))]
    [Migration("20200819084040_AddItemCategory")]
    public class AddItemCategory : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // EnsureSchema creates Inv only when it is absent, and it has to run before
            // CreateTable places the table in that schema.
            migrationBuilder.EnsureSchema(
                name: "Inv");

            // Identity "1, 1" means seed 1 and increment 1, so the first inserted row gets code 1
            // and the next gets 2, and inserts normally leave the key out.
            migrationBuilder.CreateTable(
                name: "ItemCategory",
                schema: "Inv",
                columns: table => new
                {
                    ItemCategoryCode = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Arabic_Name = table.Column<string>(maxLength: 250, nullable: false),
                    Name = table.Column<string>(maxLength: 250, nullable: false),
                    CreatedBy = table.Column<int>(nullable: true),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ItemCategory", x => x.ItemCategoryCode);
                });
        }

        /// <summary>
        /// Only the table is dropped, along with its rows, and the Inv schema stays in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ItemCategory",
                schema: "Inv");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These model-wide settings are the SQL Server identifier limit of 128 characters and
            // identity columns as the default value-generation strategy.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
                {
                    b.Property<int>("ItemCategoryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.HasKey("ItemCategoryCode");

                    b.ToTable("ItemCategory","Inv");
                });

            // A second Entity call for the same type adds to the configuration above rather than
            // defining another entity.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
                {
                    // Audit is an owned CreateModify stored in the ItemCategory table itself, so
                    // its properties share rows with the owner.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemCategoryCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ItemCategoryCode");

                            b1.ToTable("ItemCategory");

                            // WithOwner turns the shared key into a foreign key to the owner,
                            // which gives exactly one audit part per item category row.
                            b1.WithOwner()
                                .HasForeignKey("ItemCategoryCode");
                        });
                });
        }
    }
}
