/*
 * Replaces Inv.Supplier's identity key SupplierId with a new identity key SupplierCode, and moves
 * SupplierContactData's link to suppliers onto that new key without losing any row. Up first
 * removes the foreign key, index and primary key that depend on the old columns. It saves each
 * row's old id in a temporary OldSupplierId column, drops the old columns and adds the new ones,
 * then joins on the saved ids to copy the freshly generated codes into the contact rows before
 * restoring key, index and foreign key. Down repeats that sequence in reverse through an
 * OldSupplierCode column. BuildTargetModel records the whole Inv model as it stands once Up has
 * run.
 */
#pragma warning disable SA1200
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable SA1649 // File name must match first type name

namespace Migrations.Inventory.Migrations
{
    /// <summary>
    /// Binds the migration to the inventory context, so it is applied to that context's database;
    /// the id in the next attribute orders it among that context's migrations and is the value
    /// recorded in the migrations history once it has run.
    /// </summary>
    [DbContext(typeof(DAL.Inventory.ApplicationContext.InventoryContext))]
    [Migration("20200907123039_updateSupplierCode")]
    public class updateSupplierCode : Migration
    {
        /// <summary>
        /// The steps run in the order they are added, and that order carries the data: each
        /// dependent constraint must go before the column it uses, and each temporary copy must
        /// exist before the column it copies is dropped. No supplier or contact row is deleted;
        /// only the key columns are replaced. Each supplier receives a newly generated code, so
        /// SupplierCode need not equal the old SupplierId, and the join through the temporary
        /// columns is the only thing that carries each contact's link across.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key must go first because it references PK_Supplier, and SQL Server will
            // not drop a primary key that a foreign key still references.
            migrationBuilder.DropForeignKey(
                name: "FK_SupplierContactData_Supplier_SupplierId",
                schema: "Inv",
                table: "SupplierContactData");

            // This index covers the contact SupplierId column that is dropped below; SQL Server
            // will not drop a column while an index still uses it, so the index goes first.
            migrationBuilder.DropIndex(
                name: "IX_SupplierContactData_SupplierId",
                schema: "Inv",
                table: "SupplierContactData");

            // The primary key sits on Supplier.SupplierId, which is dropped below; it is put back
            // on SupplierCode only after the new codes exist and have been copied to the contacts.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Supplier",
                schema: "Inv",
                table: "Supplier");

            // The old ids are kept in temporary columns so the contact links can be copied to the
            // new columns below.
            migrationBuilder.Sql("ALTER TABLE [Inv].[Supplier] ADD [OldSupplierId] int NULL");
            // Copies each supplier's current id before the identity column holding it is dropped;
            // for example, suppliers with SupplierId 5 and 9 get OldSupplierId 5 and 9.
            migrationBuilder.Sql("UPDATE [Inv].[Supplier] SET [OldSupplierId] = [SupplierId]");
            // The contact table needs its own temporary column because the join below matches
            // contact rows to supplier rows on these two saved values.
            migrationBuilder.Sql("ALTER TABLE [Inv].[SupplierContactData] ADD [OldSupplierId] int NULL");
            // A contact linked to supplier 9 gets OldSupplierId 9; if a row's SupplierId is null,
            // its copy is null and the inner join below skips that row.
            migrationBuilder.Sql("UPDATE [Inv].[SupplierContactData] SET [OldSupplierId] = [SupplierId]");

            // Dropping the column removes each contact row's old link; the temporary copy above
            // is used to rebuild it in the new columns.
            migrationBuilder.DropColumn(
                name: "SupplierId",
                schema: "Inv",
                table: "SupplierContactData");

            // Dropping the old identity column discards the existing supplier ids; the old links
            // are rebuilt from the temporary copies.
            migrationBuilder.DropColumn(
                name: "SupplierId",
                schema: "Inv",
                table: "Supplier");

            // Existing contact rows get 0 here until the copy below, and this column is not tied
            // to Supplier by any foreign key, so 0 is never checked against a real supplier.
            migrationBuilder.AddColumn<int>(
                name: "SupplierCode",
                schema: "Inv",
                table: "SupplierContactData",
                nullable: false,
                defaultValue: 0);

            // This nullable column is the one that actually carries the foreign key; existing rows
            // start as null and are filled by the copy below; null means no supplier.
            migrationBuilder.AddColumn<int>(
                name: "SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData",
                nullable: true);

            // The identity annotation, with seed 1 and step 1, has the server generate each
            // supplier's code. Which supplier receives which number is not tied to its old id,
            // which is why the contacts are re-linked through the saved old ids rather than by
            // assuming that the numbers match.
            migrationBuilder.AddColumn<int>(
                name: "SupplierCode",
                schema: "Inv",
                table: "Supplier",
                nullable: false,
                defaultValue: 0)
                .Annotation("SqlServer:Identity", "1, 1");

            // The inner join matches each contact to the supplier with the same saved old id and
            // writes that supplier's new code into both contact columns. For example, if the
            // supplier with OldSupplierId 9 received SupplierCode 2, every contact with
            // OldSupplierId 9 gets SupplierCode 2 and SupplierCode1 2. A contact with no matching
            // supplier is left out of the update, keeping SupplierCode 0 and SupplierCode1 null.
            migrationBuilder.Sql("UPDATE c SET c.[SupplierCode] = s.[SupplierCode], c.[SupplierCode1] = s.[SupplierCode] FROM [Inv].[SupplierContactData] c INNER JOIN [Inv].[Supplier] s ON s.[OldSupplierId] = c.[OldSupplierId]");
            // The temporary column may only be dropped after the join above, which is its only
            // reader; the target model has no such column.
            migrationBuilder.Sql("ALTER TABLE [Inv].[SupplierContactData] DROP COLUMN [OldSupplierId]");
            // The supplier's copy of the old id is removed the same way, after the join has used
            // it.
            migrationBuilder.Sql("ALTER TABLE [Inv].[Supplier] DROP COLUMN [OldSupplierId]");

            // The key is added only now, after each supplier holds its generated code; the foreign
            // key below needs this key to exist before it can reference SupplierCode.
            migrationBuilder.AddPrimaryKey(
                name: "PK_Supplier",
                schema: "Inv",
                table: "Supplier",
                column: "SupplierCode");

            // Indexes the column that carries the foreign key, so contacts can be looked up by
            // supplier code without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierContactData_SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData",
                column: "SupplierCode1");

            // The constraint is added after the copy, so each non-null SupplierCode1 already names
            // an existing supplier; a null SupplierCode1 is not checked. With Restrict, the
            // database refuses to delete a supplier that still has contact rows pointing at it.
            migrationBuilder.AddForeignKey(
                name: "FK_SupplierContactData_Supplier_SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData",
                column: "SupplierCode1",
                principalSchema: "Inv",
                principalTable: "Supplier",
                principalColumn: "SupplierCode",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Puts the key back on SupplierId and links contacts through a single non-null SupplierId
        /// column, mirroring Up step for step: remove what depends on the key columns, save the
        /// codes, drop and re-add the columns, copy through a join, then restore key, index and
        /// foreign key. Suppliers get freshly generated ids, which need not match the ids they had
        /// before Up ran.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because it references PK_Supplier, which is removed further down.
            migrationBuilder.DropForeignKey(
                name: "FK_SupplierContactData_Supplier_SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData");

            // The index is on SupplierCode1, which is dropped below, and the column cannot go
            // while the index still uses it.
            migrationBuilder.DropIndex(
                name: "IX_SupplierContactData_SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData");

            // Removes the key on SupplierCode so that column can be dropped; the key is put back
            // on SupplierId at the end.
            migrationBuilder.DropPrimaryKey(
                name: "PK_Supplier",
                schema: "Inv",
                table: "Supplier");

            // A temporary column holds each supplier's code through the drop below.
            migrationBuilder.Sql("ALTER TABLE [Inv].[Supplier] ADD [OldSupplierCode] int NULL");
            // For example, a supplier with SupplierCode 2 gets OldSupplierCode 2.
            migrationBuilder.Sql("UPDATE [Inv].[Supplier] SET [OldSupplierCode] = [SupplierCode]");
            // The contact side needs its own saved value for the join that rebuilds the link.
            migrationBuilder.Sql("ALTER TABLE [Inv].[SupplierContactData] ADD [OldSupplierCode] int NULL");
            // The link is read from SupplierCode1 because that column, not SupplierCode, is the
            // one the foreign key kept in step with Supplier; a contact whose SupplierCode1 is
            // null gets null here and drops out of the join below.
            migrationBuilder.Sql("UPDATE [Inv].[SupplierContactData] SET [OldSupplierCode] = [SupplierCode1]");

            // Dropping these columns removes the contact-to-supplier links; the temporary copies
            // above are used to set the SupplierId columns added below.
            migrationBuilder.DropColumn(
                name: "SupplierCode",
                schema: "Inv",
                table: "SupplierContactData");

            // Its index and foreign key were removed above, so the column can go; the link it held
            // now survives only in OldSupplierCode.
            migrationBuilder.DropColumn(
                name: "SupplierCode1",
                schema: "Inv",
                table: "SupplierContactData");

            // Dropping the identity column discards the codes; the saved OldSupplierCode is what
            // ties suppliers back to their contacts.
            migrationBuilder.DropColumn(
                name: "SupplierCode",
                schema: "Inv",
                table: "Supplier");

            // Every existing contact row gets 0 until the copy below sets it from its linked
            // supplier; a contact with no supplier keeps 0, which the foreign key rejects.
            migrationBuilder.AddColumn<int>(
                name: "SupplierId",
                schema: "Inv",
                table: "SupplierContactData",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // As in Up, the identity annotation has the server generate the suppliers' new ids
            // from seed 1 by step 1, with no tie to their codes, so contacts are re-linked by the
            // saved code rather than by assuming equal numbers.
            migrationBuilder.AddColumn<int>(
                name: "SupplierId",
                schema: "Inv",
                table: "Supplier",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("SqlServer:Identity", "1, 1");

            // For example, if the supplier with OldSupplierCode 2 now has SupplierId 7, each
            // contact with OldSupplierCode 2 gets SupplierId 7. Only one column is set because
            // Down has a single link column.
            migrationBuilder.Sql("UPDATE c SET c.[SupplierId] = s.[SupplierId] FROM [Inv].[SupplierContactData] c INNER JOIN [Inv].[Supplier] s ON s.[OldSupplierCode] = c.[OldSupplierCode]");
            // The temporary columns are dropped only after the join above has read them.
            migrationBuilder.Sql("ALTER TABLE [Inv].[SupplierContactData] DROP COLUMN [OldSupplierCode]");
            // The supplier's saved codes are no longer needed once the contacts carry the new ids.
            migrationBuilder.Sql("ALTER TABLE [Inv].[Supplier] DROP COLUMN [OldSupplierCode]");

            // The key is restored before the foreign key below, which needs it as the referenced
            // column.
            migrationBuilder.AddPrimaryKey(
                name: "PK_Supplier",
                schema: "Inv",
                table: "Supplier",
                column: "SupplierId");

            // Recreates the index on the column that the foreign key below uses.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierContactData_SupplierId",
                schema: "Inv",
                table: "SupplierContactData",
                column: "SupplierId");

            // Unlike Up's SupplierCode1, this column is not nullable, so each contact must point
            // at an existing supplier when the constraint is added; Restrict then stops a supplier
            // with contact rows from being deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_SupplierContactData_Supplier_SupplierId",
                schema: "Inv",
                table: "SupplierContactData",
                column: "SupplierId",
                principalSchema: "Inv",
                principalTable: "Supplier",
                principalColumn: "SupplierId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Nothing here runs SQL; it describes each Inv entity with its columns, keys, indexes and
        /// relationships as they are once Up has run. Entities are first declared with their scalar
        /// properties, then relationships and owned audit parts are added in a second pass, after
        /// all entities exist in the model.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 128 matches SQL Server's limit on identifier names, and
            // IdentityColumn makes identity the default way key values are generated across this
            // model.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Keyed by an identity BillMaterialCode; ItemCardCode, ItemUnitCode and RecipeCode are
            // indexed here and become required foreign keys in the relationship pass further down.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.BillMaterial",
                b =>
                {
                    // ValueGeneratedOnAdd with the identity strategy means the server assigns the
                    // key on insert; the application does not supply it. The same pattern is used
                    // for each entity's key below.
                    b.Property<int>("BillMaterialCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Stored as SQL Server datetime rather than datetime2.
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.Property<int>("RecipeCode")
                        .HasColumnType("int");

                    b.Property<int>("SerialNo")
                        .HasMaxLength(100)
                        .HasColumnType("int");

                    // The identity column is the only key; nothing else here is declared unique.
                    b.HasKey("BillMaterialCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.HasIndex("RecipeCode");

                    b.ToTable("BillMaterial", "Inv");
                });

            // Each row ties a BillMaterial row to an ItemCard and an ItemUnit with a quantity; all
            // three code columns are indexed here and made required foreign keys further down.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.BillMaterialItemContent",
                b =>
                {
                    b.Property<int>("BillMaterialItemContentCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("BillMaterialCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.HasKey("BillMaterialItemContentCode");

                    b.HasIndex("BillMaterialCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("BillMaterialItemContent", "Inv");
                });

            // The key property is typed as a nullable int in the model, but as the key it is still
            // stored as a non-null identity column.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCard",
                b =>
                {
                    b.Property<int?>("ItemCardCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Name, Arabic_Name and both descriptions are required, so inserting an item
                    // card without any of them is rejected; the numeric limits such as DemandLimit
                    // and ExpireAlarm are optional.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<double?>("DemandLimit")
                        .HasColumnType("float");

                    b.Property<string>("DescriptionAr")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("DescriptionEn")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<double?>("ExpireAlarm")
                        .HasColumnType("float");

                    b.Property<bool>("HaveExpireDate")
                        .HasColumnType("bit");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    // It has no required flag, so it may be null; the 450-character size keeps it
                    // within SQL Server's 900-byte index key limit, which the unique index below
                    // needs.
                    b.Property<string>("ItemCardSerial")
                        .HasColumnType("nvarchar(450)");

                    // The four code columns here are plain required ints in this pass; they become
                    // required foreign keys in the relationship pass.
                    b.Property<int>("ItemCategoryCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemGroupCode")
                        .HasColumnType("int");

                    // nvarchar(max) with no required flag, so the image value is optional and
                    // unbounded in length.
                    b.Property<string>("ItemImage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ItemTypeCode")
                        .HasColumnType("int");

                    b.Property<double?>("MaximumUnit")
                        .HasColumnType("float");

                    b.Property<double?>("MinimumUnit")
                        .HasColumnType("float");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int>("NatureItemCode")
                        .HasColumnType("int");

                    b.Property<double?>("SlackPeriod")
                        .HasColumnType("float");

                    b.HasKey("ItemCardCode");

                    // The filter limits uniqueness to non-null serials: any number of item cards
                    // may have no serial, while a second card with an existing serial is rejected.
                    b.HasIndex("ItemCardSerial")
                        .IsUnique()
                        .HasFilter("[ItemCardSerial] IS NOT NULL");

                    b.HasIndex("ItemCategoryCode");

                    b.HasIndex("ItemGroupCode");

                    b.HasIndex("ItemTypeCode");

                    b.HasIndex("NatureItemCode");

                    b.ToTable("ItemCard", "Inv");
                });

            // Only ItemCardCode is indexed and related to ItemCard; AlternativeItemCardCode is a
            // plain int with no foreign key in this model, so the database does not check that it
            // names an existing item card.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCardAlternative",
                b =>
                {
                    b.Property<int>("ItemCardAlternativeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("AlternativeItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.HasKey("ItemCardAlternativeCode");

                    b.HasIndex("ItemCardCode");

                    b.ToTable("ItemCardAlternative", "Inv");
                });

            // Pairs an item card with a unit, carrying a Factor and purchase and sell prices; both
            // codes are indexed here and become required foreign keys further down.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCardUnit",
                b =>
                {
                    b.Property<int>("ItemCardUnitCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<double>("Factor")
                        .HasColumnType("float");

                    // IsDefault is a plain bit; nothing in this model limits how many units of one
                    // item card may have it set.
                    b.Property<bool>("IsDefault")
                        .HasColumnType("bit");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    b.Property<double>("PurchasePrice")
                        .HasColumnType("float");

                    b.Property<double>("SellPrice")
                        .HasColumnType("float");

                    b.HasKey("ItemCardUnitCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("ItemCardUnit", "Inv");
                });

            // BarCode is required but stored as nvarchar(max), which SQL Server cannot use as an
            // index key, so only the two code columns are indexed.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCardUnitBarCode",
                b =>
                {
                    b.Property<int>("ItemCardUnitBarCodeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("BarCode")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    b.HasKey("ItemCardUnitBarCodeId");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("ItemCardUnitBarCode", "Inv");
                });

            // Name and Arabic_Name are required and limited to 250 characters; the audit fields
            // are added further down as an owned part stored in this same table.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCategory",
                b =>
                {
                    b.Property<int>("ItemCategoryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("ItemCategoryCode");

                    b.ToTable("ItemCategory", "Inv");
                });

            // ParentId is a nullable int with no relationship configured, so no foreign key checks
            // that it names an existing group.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemGroup",
                b =>
                {
                    b.Property<int>("ItemGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemGroupCode");

                    b.ToTable("ItemGroup", "Inv");
                });

            // Same shape as ItemGroup: ParentId is optional and is not tied to any other row by a
            // foreign key.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemType",
                b =>
                {
                    b.Property<int>("ItemTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemTypeCode");

                    b.ToTable("ItemType", "Inv");
                });

            // Referenced by bill, content, unit and barcode rows in the relationship pass; its own
            // audit fields are added there too.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemUnit",
                b =>
                {
                    b.Property<int>("ItemUnitCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("ItemUnitCode");

                    b.ToTable("ItemUnit", "Inv");
                });

            // Only names and the identity key; item cards point at it through NatureItemCode.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.NatureItem",
                b =>
                {
                    b.Property<int>("NatureItemCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("NatureItemCode");

                    b.ToTable("NatureItem", "Inv");
                });

            // As with ItemCard, the key is typed as a nullable int yet stored as a non-null
            // identity key; bill of material rows reference it through RecipeCode.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.Recipe",
                b =>
                {
                    b.Property<int?>("RecipeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("RecipeCode");

                    b.ToTable("Recipe", "Inv");
                });

            // The two addresses and ResponsiblePerson are optional; ParentId has no relationship,
            // so it is not checked against other stores.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.Store",
                b =>
                {
                    b.Property<int>("StoreCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AddressAr")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("AddressEn")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("ResponsiblePerson")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("StoreSerial")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("StoreCode");

                    // Non-null store serials must be unique; stores without a serial are not
                    // limited.
                    b.HasIndex("StoreSerial")
                        .IsUnique()
                        .HasFilter("[StoreSerial] IS NOT NULL");

                    b.ToTable("Store", "Inv");
                });

            // This is the shape Up produces: SupplierCode is the identity key, typed as a nullable
            // int in the model yet stored non-null as the key.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.Supplier",
                b =>
                {
                    b.Property<int?>("SupplierCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // AccountNoCode is optional and has no relationship in this model.
                    b.Property<int?>("AccountNoCode")
                        .HasColumnType("int");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // Required here and made a foreign key to SupplierGroup in the relationship
                    // pass.
                    b.Property<int>("SupplierGroupCode")
                        .HasColumnType("int");

                    b.Property<string>("SupplierSerial")
                        .HasColumnType("nvarchar(450)");

                    // Both tax fields are optional nvarchar(max) columns, so neither can be
                    // indexed.
                    b.Property<string>("TaxFileNo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TaxIdNo")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SupplierCode");

                    b.HasIndex("SupplierGroupCode");

                    // Non-null supplier serials must be unique; any number of suppliers may have
                    // no serial.
                    b.HasIndex("SupplierSerial")
                        .IsUnique()
                        .HasFilter("[SupplierSerial] IS NOT NULL");

                    b.ToTable("Supplier", "Inv");
                });

            // PersonName and Phone1 are the only required text columns; the other contact fields
            // may be null.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.SupplierContactData",
                b =>
                {
                    b.Property<int>("SupplierContactDataCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Fax")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PersonName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Phone1")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Phone2")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Position")
                        .HasColumnType("nvarchar(max)");

                    // A required plain int that takes part in no relationship in this model, so
                    // the database never checks it against Supplier.
                    b.Property<int>("SupplierCode")
                        .HasColumnType("int");

                    // The nullable column that the relationship pass configures as the foreign key
                    // to Supplier; the index below serves it.
                    b.Property<int?>("SupplierCode1")
                        .HasColumnType("int");

                    b.HasKey("SupplierContactDataCode");

                    // Only SupplierCode1 is indexed; SupplierCode has no index in this model.
                    b.HasIndex("SupplierCode1");

                    b.ToTable("SupplierContactData", "Inv");
                });

            // Suppliers reference a group through the required SupplierGroupCode configured in the
            // relationship pass.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.SupplierGroup",
                b =>
                {
                    b.Property<int>("SupplierGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("SupplierGroupCode");

                    b.ToTable("SupplierGroup", "Inv");
                });

            // Second pass, adding relationships and owned types to entities declared above. Each
            // HasOne–WithMany pairs a navigation on this entity with a collection on the other;
            // IsRequired makes the key column non-null, and Restrict makes the database refuse to
            // delete a principal that still has dependents.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.BillMaterial",
                b =>
                {
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("BillMaterial")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                        .WithMany("BillMaterial")
                        .HasForeignKey("ItemUnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.Recipe", "Recipe")
                        .WithMany("BillMaterial")
                        .HasForeignKey("RecipeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The CreateModify audit part is stored in the BillMaterial table itself: its
                    // key BillMaterialCode is also its foreign key to the owner, so each audit
                    // part shares its owner's row and key. CreationDate is marked required though
                    // typed nullable, so its column is non-null; the other three audit columns may
                    // be null. The same layout repeats for each owned Audit below.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("BillMaterialCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("BillMaterialCode");

                            b1.ToTable("BillMaterial");

                            b1.WithOwner()
                                .HasForeignKey("BillMaterialCode");
                        });
                });

            // Deleting a BillMaterial, ItemCard or ItemUnit that still has content rows pointing
            // at it is refused.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.BillMaterialItemContent",
                b =>
                {
                    b.HasOne("DAL.Inventory.Entities.BillMaterial", "BillMaterial")
                        .WithMany("BillMaterialItemContent")
                        .HasForeignKey("BillMaterialCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("BillMaterialItemContent")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                        .WithMany("BillMaterialItemContent")
                        .HasForeignKey("ItemUnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Each item card must name an existing category, group, type and nature item, none of
            // which can be deleted while an item card uses it.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCard",
                b =>
                {
                    b.HasOne("DAL.Inventory.Entities.ItemCategory", "ItemCategory")
                        .WithMany("ItemCard")
                        .HasForeignKey("ItemCategoryCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.ItemGroup", "ItemGroup")
                        .WithMany("ItemCard")
                        .HasForeignKey("ItemGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.ItemType", "ItemType")
                        .WithMany("ItemCard")
                        .HasForeignKey("ItemTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.NatureItem", "NatureItem")
                        .WithMany("ItemCard")
                        .HasForeignKey("NatureItemCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The item card's audit fields share the ItemCard row and its ItemCardCode
                    // key.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemCardCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ItemCardCode");

                            b1.ToTable("ItemCard");

                            b1.WithOwner()
                                .HasForeignKey("ItemCardCode");
                        });
                });

            // Only ItemCardCode is tied to ItemCard; the alternative item's code has no
            // relationship here.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCardAlternative",
                b =>
                {
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("ItemCardAlternative")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // An item card or unit that still has unit rows cannot be deleted.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCardUnit",
                b =>
                {
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("ItemCardUnit")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                        .WithMany("ItemCardUnit")
                        .HasForeignKey("ItemUnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Each barcode row must name an existing item card and unit, and neither can be
            // deleted while barcode rows point at it.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCardUnitBarCode",
                b =>
                {
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("ItemCardUnitBarCode")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                        .WithMany("ItemCardUnitBarCode")
                        .HasForeignKey("ItemUnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Category audit fields live in the ItemCategory row and are keyed by
            // ItemCategoryCode.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemCategory",
                b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemCategoryCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

                            b1.WithOwner()
                                .HasForeignKey("ItemCategoryCode");
                        });
                });

            // Group audit fields are stored in the ItemGroup row under the same key.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemGroup",
                b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemGroupCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ItemGroupCode");

                            b1.ToTable("ItemGroup");

                            b1.WithOwner()
                                .HasForeignKey("ItemGroupCode");
                        });
                });

            // Type audit fields are stored in the ItemType row under its own key.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemType",
                b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ItemTypeCode");

                            b1.ToTable("ItemType");

                            b1.WithOwner()
                                .HasForeignKey("ItemTypeCode");
                        });
                });

            // Unit audit fields are stored in the ItemUnit row under its own key.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.ItemUnit",
                b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemUnitCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("ItemUnitCode");

                            b1.ToTable("ItemUnit");

                            b1.WithOwner()
                                .HasForeignKey("ItemUnitCode");
                        });
                });

            // Store audit fields are stored in the Store row under StoreCode.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.Store",
                b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("StoreCode");

                            b1.ToTable("Store");

                            b1.WithOwner()
                                .HasForeignKey("StoreCode");
                        });
                });

            // SupplierGroupCode is a required foreign key, so a supplier group that still has
            // suppliers cannot be deleted.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.Supplier",
                b =>
                {
                    b.HasOne("DAL.Inventory.Entities.SupplierGroup", "SupplierGroup")
                        .WithMany("Supplier")
                        .HasForeignKey("SupplierGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The audit part is keyed by SupplierCode, the key Up introduces, and lives in
                    // the Supplier row.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SupplierCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("SupplierCode");

                            b1.ToTable("Supplier");

                            b1.WithOwner()
                                .HasForeignKey("SupplierCode");
                        });
                });

            // There is no IsRequired or OnDelete here, so the relationship is optional: a contact
            // with a null SupplierCode1 has no supplier. The matching database constraint is the
            // one Up creates with Restrict.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.SupplierContactData",
                b =>
                {
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("SupplierContactData")
                        .HasForeignKey("SupplierCode1");
                });

            // Supplier group audit fields are stored in the SupplierGroup row under
            // SupplierGroupCode.
            modelBuilder.Entity(
                "DAL.Inventory.Entities.SupplierGroup",
                b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SupplierGroupCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("SupplierGroupCode");

                            b1.ToTable("SupplierGroup");

                            b1.WithOwner()
                                .HasForeignKey("SupplierGroupCode");
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
