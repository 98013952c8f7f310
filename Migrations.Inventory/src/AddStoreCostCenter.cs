/*
 * Adds a nullable integer cost center column to the Store table in the Inv schema, and drops it
 * again when the migration is rolled back. Up and Down mirror each other at the schema level, but
 * Down discards any values already stored in that column. BuildTargetModel describes the whole
 * inventory model as it stands once Up has run. It makes one pass that declares each entity's
 * columns, key, indexes and table, then a second pass over the same entity names that adds the
 * relationships and the owned Audit data. The class attributes bind the migration to
 * InventoryContext and give it the identifier used to order it and to record it as applied.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using System;

namespace Migrations.Inventory.Migrations
{
    /// <summary>
    /// Migration tooling picks migrations for a context by the DbContext attribute, so this one is
    /// only listed and applied through InventoryContext. Migrations run in the order of their
    /// Migration ids, and the leading digits of this id place it after earlier ones. The id is
    /// written to the migrations history table once Up succeeds, so renaming it makes the tooling
    /// treat the migration as not yet applied.
    /// </summary>
    [DbContext(typeof(InventoryContext))]
    [Migration("20200909134011_AddStoreCostCenter")]
    public class AddStoreCostCenter : Migration
    {
        /// <summary>
        /// The column is added as nullable, so every existing Store row simply gets NULL and the
        /// ALTER succeeds on a populated table without a default value. A non-nullable int would
        /// need some value for those rows. The schema "Inv" must match the schema Store is mapped
        /// to in the target model below, or the column would go to a different table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No foreign key or index is created with the column. The target model likewise
            // declares CostCenterCode on Store as a plain int?, so the database does not check
            // that a stored code refers to any existing row.
            migrationBuilder.AddColumn<int>(
                name: "CostCenterCode",
                schema: "Inv",
                table: "Store",
                nullable: true);
        }

        /// <summary>
        /// Down reverses Up by dropping the column. Reapplying Up afterwards recreates it with NULL
        /// in every row, so cost center values set in the meantime cannot be recovered by moving
        /// back and forth.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name, schema and table must stay identical to those used in Up, otherwise
            // rollback would try to drop a column that Up never created.
            migrationBuilder.DropColumn(
                name: "CostCenterCode",
                schema: "Inv",
                table: "Store");
        }
        /// <summary>
        /// The model here is the full state after Up, not only the change: the Store block below
        /// already lists CostCenterCode. Entities are named by type name strings rather than CLR
        /// types, so this description stays fixed even when the entity classes change later.
        /// Editing it changes what the migration tooling believes the model looked like at this
        /// point; it does not change the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // MaxIdentifierLength 128 matches SQL Server's limit on identifier names, so EF
            // shortens generated key, index and constraint names that would be longer.
            // IdentityColumn makes IDENTITY the default strategy for integer keys marked
            // ValueGeneratedOnAdd. For those keys the database assigns the value and EF leaves the
            // key out of INSERT statements.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Within each entity block, EF lists the scalar properties in alphabetical order, then
            // the key, the indexes and the table mapping. Relationships for this entity are
            // declared in the second pass further down.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // As an identity key, BillMaterialCode is assigned by the database on insert,
                    // and EF reads the generated value back into the entity after saving. Any
                    // value set on a new entity before saving is not used as the key.
                    b.Property<int>("BillMaterialCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // The explicit "datetime" type, rather than datetime2, stores values at about
                    // one three-hundredth of a second, so a .NET DateTime with finer ticks is
                    // rounded when it is written. It also covers a narrower date range.
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    // A non-nullable bool maps to a NOT NULL bit column, so every row holds 0 or
                    // 1.
                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    // ItemCardCode, ItemUnitCode and RecipeCode are the foreign keys for the
                    // required relationships declared in the second pass. Each is a NOT NULL int.
                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    // SQL Server float defaults to 53-bit precision, the same as .NET double, so
                    // quantities round-trip without loss. Values such as 0.1 are still binary
                    // approximations.
                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.Property<int>("RecipeCode")
                        .HasColumnType("int");

                    b.Property<int>("SerialNo")
                        .HasColumnType("int")
                        .HasMaxLength(100);

                    // BillMaterialCode alone is the primary key. The owned Audit part further down
                    // reuses this same column as its key.
                    b.HasKey("BillMaterialCode");

                    // EF creates an index for each foreign key column of a relationship by
                    // convention. These three indexes let joins, and the database's referential
                    // checks when an ItemCard, ItemUnit or Recipe is deleted, seek rather than
                    // scan. They are not unique, so many bill materials can share an item card,
                    // unit or recipe.
                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.HasIndex("RecipeCode");

                    // Every entity in this model maps to a table in the Inv schema, the same
                    // schema the Up step alters.
                    b.ToTable("BillMaterial","Inv");
                });

            // Rows here belong to a BillMaterial through BillMaterialCode. Each row also names an
            // item card and a unit, and carries a quantity as a float.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterialItemContent", b =>
                {
                    b.Property<int>("BillMaterialItemContentCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("BillMaterialCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    // The surrogate identity key means nothing in the model stops two rows of one
                    // bill material from naming the same item card and unit.
                    b.HasKey("BillMaterialItemContentCode");

                    // These three non-unique indexes support the three required relationships
                    // declared for this entity in the second pass.
                    b.HasIndex("BillMaterialCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("BillMaterialItemContent","Inv");
                });

            // ItemCard is the central entity. Five other entities point at it, and it points at
            // four lookup tables.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
                {
                    // The key is declared with a nullable CLR type, but a primary key column is
                    // still NOT NULL in SQL Server. The database fills it through IDENTITY on
                    // insert.
                    b.Property<int?>("ItemCardCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // IsRequired makes the column NOT NULL, and HasMaxLength(250) agrees with the
                    // nvarchar(250) type. An empty string still passes the NOT NULL rule; only a
                    // missing value is rejected. The same pattern holds for each required name and
                    // description below.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // The nullable doubles (DemandLimit, ExpireAlarm, MaximumUnit, MinimumUnit,
                    // OverdraftQuantity, SlackPeriod) are stored as NULL when unset, which is
                    // distinct from 0.
                    b.Property<double?>("DemandLimit")
                        .HasColumnType("float");

                    b.Property<string>("DescriptionAr")
                        .IsRequired()
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.Property<string>("DescriptionEn")
                        .IsRequired()
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.Property<double?>("ExpireAlarm")
                        .HasColumnType("float");

                    // HaveExpireDate, IsActive and Overdraft are NOT NULL bits. A row must carry
                    // an explicit true or false for each.
                    b.Property<bool>("HaveExpireDate")
                        .HasColumnType("bit");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    // The 450-character limit keeps the column usable as an index key: nvarchar
                    // uses two bytes per character, and 450 × 2 = 900 bytes, which fits SQL
                    // Server's clustered index key limit. Without a length it would be
                    // nvarchar(max), which cannot be an index key. The column is optional.
                    b.Property<string>("ItemCardSerial")
                        .HasColumnType("nvarchar(450)");

                    // ItemCategoryCode, ItemGroupCode, ItemTypeCode and NatureItemCode are NOT
                    // NULL foreign keys to the four lookup tables. An item card cannot be saved
                    // without all four.
                    b.Property<int>("ItemCategoryCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemGroupCode")
                        .HasColumnType("int");

                    // The image is kept as unbounded text in the row itself. Being nvarchar(max),
                    // it cannot be an index key column.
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
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<int>("NatureItemCode")
                        .HasColumnType("int");

                    b.Property<bool>("Overdraft")
                        .HasColumnType("bit");

                    b.Property<double?>("OverdraftQuantity")
                        .HasColumnType("float");

                    b.Property<double?>("SlackPeriod")
                        .HasColumnType("float");

                    // The identity ItemCardCode is the only key. ItemCardSerial is a separate
                    // optional identifier, kept unique by the filtered index below.
                    b.HasKey("ItemCardCode");

                    // A plain unique index in SQL Server would allow only one NULL serial. The
                    // filter leaves NULL rows out of the index, so any number of item cards may
                    // have no serial while non-null serials stay unique. For example, two cards
                    // with NULL are accepted, but a second card with serial "A1" is rejected.
                    b.HasIndex("ItemCardSerial")
                        .IsUnique()
                        .HasFilter("[ItemCardSerial] IS NOT NULL");

                    // These non-unique indexes back the four required lookup relationships. Many
                    // item cards can share a category, group, type or nature.
                    b.HasIndex("ItemCategoryCode");

                    b.HasIndex("ItemGroupCode");

                    b.HasIndex("ItemTypeCode");

                    b.HasIndex("NatureItemCode");

                    b.ToTable("ItemCard","Inv");
                });

            // Only ItemCardCode takes part in a relationship and has an index.
            // AlternativeItemCardCode is a plain NOT NULL int, so the database does not check that
            // it names an existing item card.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
                {
                    b.Property<int>("ItemCardAlternativeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("AlternativeItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.HasKey("ItemCardAlternativeCode");

                    b.HasIndex("ItemCardCode");

                    b.ToTable("ItemCardAlternative","Inv");
                });

            // The two indexes below are not unique, so the schema itself allows several rows for
            // the same item card and unit pair. It also allows several IsDefault rows per item
            // card.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnit", b =>
                {
                    b.Property<int>("ItemCardUnitCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // Factor, PurchasePrice and SellPrice are NOT NULL floats. Storing prices as
                    // float means they hold binary approximations rather than exact decimal
                    // amounts.
                    b.Property<double>("Factor")
                        .HasColumnType("float");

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

                    b.ToTable("ItemCardUnit","Inv");
                });

            // The key property is named ItemCardUnitBarCodeId, and that name becomes the primary
            // key column. The code relies on the name as written.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnitBarCode", b =>
                {
                    b.Property<int>("ItemCardUnitBarCodeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // The barcode is required but unbounded nvarchar(max), so it cannot be an
                    // index key, and no uniqueness of barcodes is set at this level.
                    b.Property<string>("BarCode")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // The barcode names the item card and the unit through two separate foreign
                    // keys, not through an ItemCardUnit row. The schema therefore does not require
                    // that pair to exist in ItemCardUnit.
                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    b.HasKey("ItemCardUnitBarCodeId");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("ItemCardUnitBarCode","Inv");
                });

            // ItemCategory is a lookup table with English and Arabic names, both required and
            // capped at 250 characters. ItemCard rows refer to it, and the second pass adds its
            // Audit columns.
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

            // ItemGroup has the same name pair as the other lookups, plus an optional ParentId.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
                {
                    b.Property<int>("ItemGroupCode")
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

                    // ParentId has no relationship configured anywhere in this model. The database
                    // does not check that the parent group exists, and deleting a group leaves
                    // other rows' ParentId values untouched.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemGroupCode");

                    b.ToTable("ItemGroup","Inv");
                });

            // ItemType follows the same layout as ItemGroup, including a ParentId that is a plain
            // nullable int with no foreign key.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
                {
                    b.Property<int>("ItemTypeCode")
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

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemTypeCode");

                    b.ToTable("ItemType","Inv");
                });

            // ItemUnit is referenced by BillMaterial, BillMaterialItemContent, ItemCardUnit and
            // ItemCardUnitBarCode, all with Restrict. A unit row cannot be deleted while any of
            // those tables still refers to it.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
                {
                    b.Property<int>("ItemUnitCode")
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

                    b.HasKey("ItemUnitCode");

                    b.ToTable("ItemUnit","Inv");
                });

            // NatureItem is a lookup with only the two names. Unlike most entities here, it has no
            // owned Audit columns.
            modelBuilder.Entity("DAL.Inventory.Entities.NatureItem", b =>
                {
                    b.Property<int>("NatureItemCode")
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

                    b.HasKey("NatureItemCode");

                    b.ToTable("NatureItem","Inv");
                });

            // Recipe gets no Audit part in the second pass. Its only incoming relationship is from
            // BillMaterial.
            modelBuilder.Entity("DAL.Inventory.Entities.Recipe", b =>
                {
                    // As with ItemCard, the key uses a nullable CLR type, but as the primary key
                    // the column is NOT NULL and filled by IDENTITY.
                    b.Property<int?>("RecipeCode")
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

                    b.HasKey("RecipeCode");

                    b.ToTable("Recipe","Inv");
                });

            // This block includes the column added by Up, so it describes the Store table as it is
            // after this migration.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    b.Property<int>("StoreCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // The address columns have no IsRequired, so they are nullable nvarchar(250).
                    // A store may omit either or both addresses.
                    b.Property<string>("AddressAr")
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("AddressEn")
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // Arabic_Name and Name are the only required text columns of Store. All other
                    // Store strings are optional.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // This entry matches Up exactly: an int column allowing NULL, with no foreign
                    // key, index or relationship.
                    b.Property<int?>("CostCenterCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // ParentId is a nullable int with no relationship in this model, so nesting of
                    // stores is not checked by the database.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    // ResponsiblePerson is free text with no length limit and may be NULL.
                    b.Property<string>("ResponsiblePerson")
                        .HasColumnType("nvarchar(max)");

                    // The 450-character limit lets StoreSerial be the key of the filtered unique
                    // index below. It follows the same reasoning as ItemCardSerial.
                    b.Property<string>("StoreSerial")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("StoreCode");

                    // Stores without a serial are excluded from the index, so uniqueness applies
                    // only among stores that have one.
                    b.HasIndex("StoreSerial")
                        .IsUnique()
                        .HasFilter("[StoreSerial] IS NOT NULL");

                    b.ToTable("Store","Inv");
                });

            // Supplier belongs to exactly one required SupplierGroup. It may also carry an
            // optional serial and account code.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    b.Property<int>("SupplierCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // AccountNoCode is optional and has no relationship in this model, so its
                    // value is not checked against any table.
                    b.Property<int?>("AccountNoCode")
                        .HasColumnType("int");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // SupplierGroupCode is the NOT NULL foreign key for the required relationship
                    // to SupplierGroup declared in the second pass.
                    b.Property<int>("SupplierGroupCode")
                        .HasColumnType("int");

                    // The serial is capped at 450 characters so that it can be the key of the
                    // filtered unique index on Supplier.
                    b.Property<string>("SupplierSerial")
                        .HasColumnType("nvarchar(450)");

                    // Both tax numbers are optional, unbounded text. They are not indexed and
                    // carry no uniqueness rule.
                    b.Property<string>("TaxFileNo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TaxIdNo")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SupplierCode");

                    b.HasIndex("SupplierGroupCode");

                    // Uniqueness holds only among suppliers whose serial is not NULL. Any number
                    // of suppliers may have no serial.
                    b.HasIndex("SupplierSerial")
                        .IsUnique()
                        .HasFilter("[SupplierSerial] IS NOT NULL");

                    b.ToTable("Supplier","Inv");
                });

            // Each supplier can have any number of contact rows, tied to it by the required
            // SupplierCode.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierContactData", b =>
                {
                    b.Property<int>("SupplierContactDataCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Fax")
                        .HasColumnType("nvarchar(max)");

                    // PersonName and Phone1 are the only required contact fields. Email, Fax,
                    // Phone2 and Position may be NULL.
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

                    // SupplierCode is a NOT NULL foreign key indexed below. A contact row cannot
                    // exist without a supplier.
                    b.Property<int>("SupplierCode")
                        .HasColumnType("int");

                    b.HasKey("SupplierContactDataCode");

                    b.HasIndex("SupplierCode");

                    b.ToTable("SupplierContactData","Inv");
                });

            // SupplierGroup is a lookup table with English and Arabic names. Suppliers refer to
            // it, and it gets an Audit part in the second pass.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
                {
                    b.Property<int>("SupplierGroupCode")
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

                    b.HasKey("SupplierGroupCode");

                    b.ToTable("SupplierGroup","Inv");
                });

            // TransactionType has names, a byte indicator and a flag, and is referenced by
            // TransactionTypeUserPrivilege.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    b.Property<int>("TransactionTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // A byte maps to tinyint, which holds 0 to 255. Values outside that range
                    // cannot be represented in the CLR property.
                    b.Property<byte>("IndicatorType")
                        .HasColumnType("tinyint");

                    // IsPredefined is a NOT NULL bit. The model places no other rule on it.
                    b.Property<bool>("IsPredefined")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.HasKey("TransactionTypeCode");

                    b.ToTable("TransactionType","Inv");
                });

            // Each row pairs a transaction type with a user code. Neither the key nor any index
            // prevents the same pair from appearing twice.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
                {
                    b.Property<int>("TransactionTypeUserPrivilegeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // SecurityUserCode has no relationship in this model, so the database does not
                    // check that the user it refers to exists.
                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    // TransactionTypeCode is the NOT NULL foreign key for the required
                    // relationship to TransactionType declared in the second pass.
                    b.Property<int>("TransactionTypeCode")
                        .HasColumnType("int");

                    b.HasKey("TransactionTypeUserPrivilegeCode");

                    b.HasIndex("TransactionTypeCode");

                    b.ToTable("TransactionTypeUserPrivilege","Inv");
                });

            // The second pass names the same entity types again. Entity(name) returns the builder
            // for the entity already declared above rather than a new one, so these calls add
            // relationships and owned parts to those definitions.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // A BillMaterial has an ItemCard navigation, and ItemCard has a BillMaterial
                    // collection. With Restrict, deleting an ItemCard that any BillMaterial still
                    // references fails, and EF neither deletes nor nulls the dependents.
                    // IsRequired keeps ItemCardCode NOT NULL, so every bill material points at an
                    // existing item card.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("BillMaterial")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The unit link works the same way: a unit referenced by a bill material
                    // cannot be deleted until that bill material is removed or repointed.
                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                        .WithMany("BillMaterial")
                        .HasForeignKey("ItemUnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Deleting a Recipe with bill materials fails under Restrict. The bill
                    // materials must go first.
                    b.HasOne("DAL.Inventory.Entities.Recipe", "Recipe")
                        .WithMany("BillMaterial")
                        .HasForeignKey("RecipeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The CreateModify value under the Audit navigation is owned by BillMaterial.
                    // EF never tracks it on its own, and it is saved and loaded together with its
                    // owner.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The owned part's key has the same name as the owner's key and shares
                            // its column. Its value comes from the owner's identity rather than a
                            // separate sequence.
                            b1.Property<int>("BillMaterialCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                            // CreatedBy, ModificationDate and ModifiedBy are nullable. A record
                            // that was never modified can keep the modification fields NULL.
                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            // The CLR type allows null, but IsRequired makes the column NOT NULL.
                            // The database therefore rejects saving a bill material whose Audit
                            // carries no creation date.
                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("BillMaterialCode");

                            // The owned part maps to the owner's own table, so its columns are
                            // stored in the same BillMaterial row rather than in a separate table.
                            // This arrangement is called table splitting.
                            b1.ToTable("BillMaterial");

                            // Declaring BillMaterialCode as the owned part's foreign key to its
                            // owner, as well as its key, makes the link one to one. There is at
                            // most one Audit per bill material.
                            b1.WithOwner()
                                .HasForeignKey("BillMaterialCode");
                        });
                });

            // BillMaterialItemContent has three required Restrict relationships.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterialItemContent", b =>
                {
                    // A BillMaterial that still has content rows cannot be deleted, so its content
                    // rows have to be removed before the bill material itself.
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

            // ItemCard is a dependent of four lookups here. It is also a principal for five
            // entities: BillMaterial, BillMaterialItemContent, ItemCardAlternative, ItemCardUnit
            // and ItemCardUnitBarCode. Deleting an item card fails unless rows in all five that
            // refer to it have been removed first.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
                {
                    // A category, group, type or nature still used by an item card cannot be
                    // deleted, and each item card must reference one of each.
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

                    // The ItemCard audit follows the same owned, table-split layout as the
                    // BillMaterial audit: it shares the ItemCardCode key and is stored in the
                    // ItemCard row.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemCardCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            // As for every Audit in this model, CreationDate is NOT NULL in the
                            // database despite its nullable CLR type.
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

            // Only the ItemCardCode side of an alternative is a relationship. Deleting the card
            // named by AlternativeItemCardCode is not blocked by this link.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
                {
                    // An item card that still has alternative rows cannot be deleted under
                    // Restrict.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("ItemCardAlternative")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Each ItemCardUnit row must reference an existing item card and unit. Neither of them
            // can be deleted while the row exists.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnit", b =>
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

            // The barcode's two relationships are independent, and both block deletion of their
            // principal while barcode rows refer to it.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnitBarCode", b =>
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

            // ItemCategory has no relationships of its own beyond the incoming one from ItemCard.
            // This pass only adds its Audit columns to the ItemCategory row.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
                {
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

                            b1.WithOwner()
                                .HasForeignKey("ItemCategoryCode");
                        });
                });

            // ItemGroup gets the same Audit columns, keyed by and stored with ItemGroupCode.
            // ParentId stays without a relationship here too.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemGroupCode")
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

                            b1.HasKey("ItemGroupCode");

                            b1.ToTable("ItemGroup");

                            b1.WithOwner()
                                .HasForeignKey("ItemGroupCode");
                        });
                });

            // ItemType's Audit is stored in the ItemType row under the shared ItemTypeCode key.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemTypeCode")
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

                            b1.HasKey("ItemTypeCode");

                            b1.ToTable("ItemType");

                            b1.WithOwner()
                                .HasForeignKey("ItemTypeCode");
                        });
                });

            // ItemUnit's Audit follows the shared pattern. ItemUnit's dependents are declared on
            // their own entities above.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemUnitCode")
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

                            b1.HasKey("ItemUnitCode");

                            b1.ToTable("ItemUnit");

                            b1.WithOwner()
                                .HasForeignKey("ItemUnitCode");
                        });
                });

            // Store has no relationships in this model, only its owned Audit columns. A store row
            // can therefore be deleted without any foreign key check from this schema.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    // StoreCode serves as both the key and the owner link of the Audit part, which
                    // keeps exactly one set of audit columns per store row.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreCode")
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

                            b1.HasKey("StoreCode");

                            b1.ToTable("Store");

                            b1.WithOwner()
                                .HasForeignKey("StoreCode");
                        });
                });

            // Supplier takes part in two relationships: it depends on SupplierGroup, and
            // SupplierContactData depends on it.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    // A SupplierGroup that still has suppliers cannot be deleted, and every
                    // supplier must belong to an existing group.
                    b.HasOne("DAL.Inventory.Entities.SupplierGroup", "SupplierGroup")
                        .WithMany("Supplier")
                        .HasForeignKey("SupplierGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Supplier's Audit is stored in the Supplier row with the same required
                    // creation date.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SupplierCode")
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

                            b1.HasKey("SupplierCode");

                            b1.ToTable("Supplier");

                            b1.WithOwner()
                                .HasForeignKey("SupplierCode");
                        });
                });

            // Contacts cannot outlive their supplier. Under Restrict, a supplier with contact rows
            // cannot be deleted until those rows are removed.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierContactData", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("SupplierContactData")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // SupplierGroup only gains its Audit columns here. Its link to Supplier is declared on
            // Supplier.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SupplierGroupCode")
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

                            b1.HasKey("SupplierGroupCode");

                            b1.ToTable("SupplierGroup");

                            b1.WithOwner()
                                .HasForeignKey("SupplierGroupCode");
                        });
                });

            // TransactionType's Audit is stored in the TransactionType row.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TransactionTypeCode")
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

                            b1.HasKey("TransactionTypeCode");

                            b1.ToTable("TransactionType");

                            b1.WithOwner()
                                .HasForeignKey("TransactionTypeCode");
                        });
                });

            // The privilege row is both a dependent of TransactionType and the owner of its own
            // Audit columns.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
                {
                    // The collection on TransactionType is named TransactionTypeUserPrivileges. A
                    // transaction type with privilege rows cannot be deleted until those rows are
                    // removed.
                    b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                        .WithMany("TransactionTypeUserPrivileges")
                        .HasForeignKey("TransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // This is the last owned Audit in the model. It is keyed by and stored with
                    // TransactionTypeUserPrivilegeCode in the same table row.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TransactionTypeUserPrivilegeCode")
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

                            b1.HasKey("TransactionTypeUserPrivilegeCode");

                            b1.ToTable("TransactionTypeUserPrivilege");

                            b1.WithOwner()
                                .HasForeignKey("TransactionTypeUserPrivilegeCode");
                        });
                });
        }

    }
}
