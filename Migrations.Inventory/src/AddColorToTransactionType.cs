/*
 * Adds an optional Color column to the Inv.TransactionType table and fills it for the transaction
 * types with codes 1 through 5, as one Entity Framework Core migration. Up creates the column
 * first and then runs raw SQL updates against it, so the column has to exist before that SQL runs.
 * Down drops the column, and every stored color goes with it. BuildTargetModel rebuilds the whole
 * inventory model as it stands once this migration is applied, in two passes: first each entity's
 * columns, keys, indexes and table, then its relationships and owned audit parts. The Color entry
 * in that model has to match the column Up creates.
 */
using System;
using System.Text;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to InventoryContext's migration set. The
    /// Migration attribute gives the id under which EF Core orders this migration among the others
    /// and records it in the history table once it has been applied.
    /// </summary>
    [DbContext(typeof(InventoryContext))]
    [Migration("20201004145418_AddColorToTransactionType")]
    public class AddColorToTransactionType : Migration
    {
        /// <summary>
        /// Up runs two operations in order: the schema change, then the data fill. EF Core applies
        /// them in the order they are added to the builder, so the updates below always see the new
        /// column.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so adding it needs no default value and does not fail on a
            // table that already holds rows. Existing rows get NULL until the updates below set
            // them. On SQL Server a string column with maxLength 50 becomes nvarchar(50), the same
            // type the target model declares further down.
            migrationBuilder.AddColumn<string>(
               name: "Color",
               schema: "Inv",
               table: "TransactionType",
               nullable: true,
               maxLength: 50);
            // The update statements are collected into one text with one statement per line and
            // handed to the builder as a single SQL operation, not as five separate ones.
            var query = new StringBuilder();
            // Each update matches on TransactionTypeCode, the table's primary key, so it changes
            // at most one row. If no row has code 1, the statement affects zero rows and raises no
            // error, and the migration still succeeds. Each value is a seven-character string,
            // well inside the 50-character limit set above.
            query.AppendLine("update [Inv].[TransactionType] set Color='#19761c' where TransactionTypeCode=1");
            query.AppendLine("update [Inv].[TransactionType] set Color='#428BCA' where TransactionTypeCode=2");
            query.AppendLine("update [Inv].[TransactionType] set Color='#d91229' where TransactionTypeCode=3");
            query.AppendLine("update [Inv].[TransactionType] set Color='#dfed16' where TransactionTypeCode=4");
            // Codes 1 through 5 are the only ones touched. A row with any other code, for example
            // 6, keeps the NULL it got when the column was added.
            query.AppendLine("update [Inv].[TransactionType] set Color='#c9c2c2' where TransactionTypeCode=5");
            // The EF Core SQL Server provider splits Sql text at lines that hold only GO and runs
            // each piece as its own batch, so GO itself is never sent to the server. Because it is
            // the last line, the five updates above stay together in one batch.
            query.AppendLine("GO");
            // Sql only queues the text as a migration operation. It runs after the AddColumn
            // operation, in the same order as the calls were made.
            migrationBuilder.Sql(query.ToString());
        }

        /// <summary>
        /// Down reverses only the schema change. Dropping the column discards every color it held,
        /// including any set after Up ran. Applying Up again restores just the five fixed values,
        /// and every other row comes back as NULL.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Schema and table name must match those used in Up, or the drop targets a different
            // table or fails because the column cannot be found.
            migrationBuilder.DropColumn(
                name: "Color",
                schema: "Inv",
                table: "TransactionType");
        }

        /// <summary>
        /// Describes the complete model as it stands after this migration. EF Core reads it through
        /// the migration's TargetModel when it needs model details for this migration's operations.
        /// It is built in two passes: entities with their scalar properties, keys and indexes
        /// first, then, from the BillMaterial block onward, their relationships and owned types.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations. The product version records which EF Core release produced
            // the model. 128 is SQL Server's identifier length limit, so generated names for keys,
            // indexes and constraints are cut to fit it. The value generation strategy makes
            // identity columns the default for generated integer keys.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // BillMaterial rows reference an item card, an item unit and a recipe through the
            // three int columns indexed below. The matching relationships are declared in the
            // second pass.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // ValueGeneratedOnAdd together with the IdentityColumn strategy means SQL
                    // Server assigns the key on insert. Code that inserts rows leaves it unset and
                    // reads it back after saving. The same pattern is used for most single-column
                    // keys in this model.
                    b.Property<int>("BillMaterialCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Stored as SQL Server datetime, which is less precise than datetime2.
                    // StoreItemWeightedAverageCost.TransactionDate, for example, uses datetime2.
                    b.Property<System.DateTime>("Date")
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

                    // The identity column is the table's primary key, so each BillMaterial row is
                    // identified by BillMaterialCode alone.
                    b.HasKey("BillMaterialCode");

                    // The indexes on ItemCardCode, ItemUnitCode and RecipeCode back the foreign
                    // keys declared in the second pass, so lookups and delete checks on those
                    // columns do not scan the whole table.
                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.HasIndex("RecipeCode");

                    // Every entity in this model is mapped into the Inv schema. The Color column
                    // that Up adds lives in that schema too.
                    b.ToTable("BillMaterial","Inv");
                });

            // Each BillMaterialItemContent row is one line inside a BillMaterial: an item card, a
            // unit and a quantity. All three links are required and indexed.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterialItemContent", b =>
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

                    // Quantities are stored as float (double precision), so fractional amounts are
                    // allowed and values are approximate rather than exact decimals.
                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.HasKey("BillMaterialItemContentCode");

                    b.HasIndex("BillMaterialCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("BillMaterialItemContent","Inv");
                });

            // ItemCard is referenced by most other item-related tables in the second pass: bill
            // materials, units, barcodes, alternatives, weighted average costs and transaction
            // details.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
                {
                    // The key is declared with a nullable CLR type but is still the primary key,
                    // so the database column itself holds a value for every row. Recipe's key uses
                    // the same pattern.
                    b.Property<int?>("ItemCardCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The required names and descriptions become NOT NULL columns with the given
                    // lengths. An insert that leaves any of them null fails, and a longer value
                    // does not fit the column.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // The nullable doubles here (DemandLimit, ExpireAlarm, MaximumUnit,
                    // MinimumUnit, OverdraftQuantity, SlackPeriod) are optional float columns.
                    // NULL means no value was stored, which is distinct from 0.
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

                    // A string column used as an index key gets nvarchar(450) rather than
                    // nvarchar(max). At two bytes per character that is 900 bytes, SQL Server's
                    // limit for an index key, and nvarchar(max) columns cannot be index keys at
                    // all.
                    b.Property<string>("ItemCardSerial")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("ItemCategoryCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemGroupCode")
                        .HasColumnType("int");

                    // nvarchar(max) has no length limit but cannot serve as an index key. No index
                    // is declared on it.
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

                    b.Property<bool>("Overdraft")
                        .HasColumnType("bit");

                    b.Property<double?>("OverdraftQuantity")
                        .HasColumnType("float");

                    b.Property<double?>("SlackPeriod")
                        .HasColumnType("float");

                    b.HasKey("ItemCardCode");

                    // A filtered unique index over non-null serials. Two cards with serials A1 and
                    // A1 are rejected, while any number of cards with a NULL serial are allowed,
                    // because the filter leaves NULL rows out of the index.
                    b.HasIndex("ItemCardSerial")
                        .IsUnique()
                        .HasFilter("[ItemCardSerial] IS NOT NULL");

                    // Each of the four classification columns (category, group, type, nature) gets
                    // its own index for the required foreign keys declared in the second pass.
                    b.HasIndex("ItemCategoryCode");

                    b.HasIndex("ItemGroupCode");

                    b.HasIndex("ItemTypeCode");

                    b.HasIndex("NatureItemCode");

                    b.ToTable("ItemCard","Inv");
                });

            // ItemCardAlternative pairs an item card with an alternative card code. Only
            // ItemCardCode is linked and indexed in this model. AlternativeItemCardCode is a plain
            // int column with no relationship declared for it here.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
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

                    b.ToTable("ItemCardAlternative","Inv");
                });

            // One row per unit an item card can be handled in, holding a conversion factor, a
            // default flag and purchase and sell prices, all stored as non-null columns.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnit", b =>
                {
                    b.Property<int>("ItemCardUnitCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Factor is a non-null float. This model puts no range on it, so zero or
                    // negative values are not rejected by the schema.
                    b.Property<double>("Factor")
                        .HasColumnType("float");

                    // IsDefault is a plain bit column. No index or constraint here limits how many
                    // units per card may have it set.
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

            // Barcodes are keyed by ItemCardUnitBarCodeId rather than a ...Code name. Each row
            // links a barcode to a card and a unit.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnitBarCode", b =>
                {
                    b.Property<int>("ItemCardUnitBarCodeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // BarCode is required but stored as nvarchar(max), so it has no index.
                    // Duplicate barcodes are not rejected by this schema.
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

                    b.ToTable("ItemCardUnitBarCode","Inv");
                });

            // ItemCategory carries only its key and two required 250-character names, plus an
            // owned audit part added in the second pass.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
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

                    b.ToTable("ItemCategory","Inv");
                });

            // ItemGroup has the same shape as ItemCategory plus ParentId.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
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

                    // ParentId is a nullable int with no relationship or index declared for it in
                    // this model, so the database does not check that it refers to an existing
                    // group.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemGroupCode");

                    b.ToTable("ItemGroup","Inv");
                });

            // ItemType mirrors ItemGroup: two required names, a nullable ParentId with no declared
            // relationship, and an owned audit part.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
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

                    b.ToTable("ItemType","Inv");
                });

            // ItemUnit is the unit lookup referenced by bill materials, item card units, barcodes
            // and transaction details in the second pass.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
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

                    b.ToTable("ItemUnit","Inv");
                });

            // NatureItem has only names and a key. Unlike the other lookups it gets no owned audit
            // part in this model.
            modelBuilder.Entity("DAL.Inventory.Entities.NatureItem", b =>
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

                    b.ToTable("NatureItem","Inv");
                });

            // Recipe is referenced by BillMaterial.RecipeCode. It has a nullable-typed identity
            // key and no owned audit part.
            modelBuilder.Entity("DAL.Inventory.Entities.Recipe", b =>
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

                    b.ToTable("Recipe","Inv");
                });

            // Store holds names, optional addresses, a required CostCenterCode and an optional
            // ParentId. The last two are plain columns with no relationships declared for them
            // here.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    b.Property<int>("StoreCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Both address columns are optional, with at most 250 characters each.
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

                    b.Property<int>("CostCenterCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("ResponsiblePerson")
                        .HasColumnType("nvarchar(max)");

                    // StoreSerial gets the same 450-character treatment as the other indexed
                    // serials.
                    b.Property<string>("StoreSerial")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("StoreCode");

                    // As with item cards, non-null store serials must be unique and any number of
                    // stores may have no serial.
                    b.HasIndex("StoreSerial")
                        .IsUnique()
                        .HasFilter("[StoreSerial] IS NOT NULL");

                    b.ToTable("Store","Inv");
                });

            // StoreItemWeightedAverageCost has no identity column. Its rows are identified by the
            // composite key declared below.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreItemWeightedAverageCost", b =>
                {
                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    // datetime2 keeps more precision than the datetime columns used elsewhere.
                    // Since this column is part of the primary key, two entries for the same item
                    // and store differ only if their times differ at that precision.
                    b.Property<System.DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<double>("WeightedAverageCost")
                        .HasColumnType("float");

                    // Composite primary key (ItemCardCode, StoreCode, TransactionDate): at most
                    // one weighted average cost per item, per store, per timestamp. For example,
                    // item 10 in store 2 can hold one row for each distinct TransactionDate, and a
                    // second insert with the same three values is rejected.
                    b.HasKey("ItemCardCode", "StoreCode", "TransactionDate");

                    // Only StoreCode gets a separate index. ItemCardCode is the first column of
                    // the primary key, so the key's own index already serves lookups on it.
                    b.HasIndex("StoreCode");

                    b.ToTable("StoreItemWeightedAverageCost","Inv");
                });

            // StoreTransactionDetail holds the lines of a StoreTransactionMaster. Each line
            // carries item, unit, store, quantity, cost, price and its own status fields.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionDetail", b =>
                {
                    b.Property<int>("StoreTransactionDetailCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // The SQL Server date type drops the time of day, so an expiry set to any time
                    // on a day is stored as that day only. A NULL means no expiry date.
                    b.Property<System.DateTime?>("ExpireDate")
                        .HasColumnType("date");

                    // Indicator is stored as a plain int. This model puts no range or lookup
                    // constraint on it.
                    b.Property<int>("Indicator")
                        .HasColumnType("int");

                    // The item and unit columns are named ItemCode and UnitCode, not ItemCardCode
                    // and ItemUnitCode. The second pass therefore names these foreign keys
                    // explicitly.
                    b.Property<int>("ItemCode")
                        .HasColumnType("int");

                    b.Property<string>("NoteAr")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("NoteEn")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreTransactionMasterCode")
                        .HasColumnType("int");

                    // Status is stored as tinyint, so values range from 0 to 255. The master table
                    // carries the same status fields at the header level.
                    b.Property<byte>("TransactionStatus")
                        .HasColumnType("tinyint");

                    // The status fields other than TransactionStatus itself are nullable, so a row
                    // can hold a status value with no recorded actor, date or comment.
                    b.Property<int?>("TransactionStatusBy")
                        .HasColumnType("int");

                    b.Property<string>("TransactionStatusComment")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<System.DateTime?>("TransactionStatusDate")
                        .HasColumnType("datetime");

                    b.Property<int>("UnitCode")
                        .HasColumnType("int");

                    // UnitCost and UnitPrice are non-null floats stored per line, separate from
                    // the prices kept on ItemCardUnit.
                    b.Property<double>("UnitCost")
                        .HasColumnType("float");

                    b.Property<double>("UnitPrice")
                        .HasColumnType("float");

                    b.HasKey("StoreTransactionDetailCode");

                    b.HasIndex("ItemCode");

                    b.HasIndex("StoreCode");

                    b.HasIndex("StoreTransactionMasterCode");

                    b.HasIndex("UnitCode");

                    b.ToTable("StoreTransactionDetail","Inv");
                });

            // StoreTransactionMaster is the header for a set of StoreTransactionDetail rows. It
            // links to a transaction type, the store it happens in and optionally a supplier.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    b.Property<int>("StoreTransactionMasterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // AccountCode and CostCenterCode are nullable plain ints with no relationships
                    // declared in this model.
                    b.Property<int?>("AccountCode")
                        .HasColumnType("int");

                    b.Property<int?>("CostCenterCode")
                        .HasColumnType("int");

                    b.Property<string>("DescriptionAr")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("DescriptionEn")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // DocumentNo is free text with no length limit and no index.
                    b.Property<string>("DocumentNo")
                        .HasColumnType("nvarchar(max)");

                    // The serial is a required int but has neither a unique index nor value
                    // generation here, so whatever code inserts headers has to supply it.
                    b.Property<int>("StoreTransactionMasterSerial")
                        .HasColumnType("int");

                    b.Property<int?>("SupplierCode")
                        .HasColumnType("int");

                    // date type: only the calendar day of the transaction is kept, unlike the
                    // datetime status date just below.
                    b.Property<System.DateTime>("TransactionDate")
                        .HasColumnType("date");

                    b.Property<byte>("TransactionStatus")
                        .HasColumnType("tinyint");

                    b.Property<int?>("TransactionStatusBy")
                        .HasColumnType("int");

                    b.Property<string>("TransactionStatusComment")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<System.DateTime?>("TransactionStatusDate")
                        .HasColumnType("datetime");

                    // TransactionStoreCode is the required link to Store, declared with the
                    // navigation name TransactionStore in the second pass.
                    b.Property<int>("TransactionStoreCode")
                        .HasColumnType("int");

                    // TransactionTypeCode links each header to a row of Inv.TransactionType, the
                    // table whose Color column this migration adds.
                    b.Property<int>("TransactionTypeCode")
                        .HasColumnType("int");

                    b.HasKey("StoreTransactionMasterCode");

                    // SupplierCode, TransactionStoreCode and TransactionTypeCode each get an index
                    // for their foreign keys. SupplierCode is nullable, so headers without a
                    // supplier hold NULL there.
                    b.HasIndex("SupplierCode");

                    b.HasIndex("TransactionStoreCode");

                    b.HasIndex("TransactionTypeCode");

                    b.ToTable("StoreTransactionMaster","Inv");
                });

            // StoreUserPrivilege pairs a security user code with a store. Only the store link is
            // declared as a relationship here, and SecurityUserCode stays a plain int.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
                {
                    b.Property<int>("StoreUserPrivilegeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    // Nothing here makes the (SecurityUserCode, StoreCode) pair unique. Only the
                    // identity key distinguishes rows.
                    b.HasKey("StoreUserPrivilegeCode");

                    b.HasIndex("StoreCode");

                    b.ToTable("StoreUserPrivilege","Inv");
                });

            // Supplier belongs to a required supplier group and has an optional serial, tax
            // numbers and a nullable AccountNoCode with no declared relationship.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    b.Property<int>("SupplierCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

                    b.Property<int>("SupplierGroupCode")
                        .HasColumnType("int");

                    b.Property<string>("SupplierSerial")
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("TaxFileNo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TaxIdNo")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SupplierCode");

                    b.HasIndex("SupplierGroupCode");

                    // Non-null supplier serials must be unique, and suppliers without a serial are
                    // not limited by the index.
                    b.HasIndex("SupplierSerial")
                        .IsUnique()
                        .HasFilter("[SupplierSerial] IS NOT NULL");

                    b.ToTable("Supplier","Inv");
                });

            // Contact rows for a supplier. PersonName and Phone1 are required, while the other
            // contact fields are optional nvarchar(max).
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierContactData", b =>
                {
                    b.Property<int>("SupplierContactDataCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Fax")
                        .HasColumnType("nvarchar(max)");

                    // IsRequired makes these columns NOT NULL. An empty string still satisfies
                    // that, because only null is rejected.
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

                    b.Property<int>("SupplierCode")
                        .HasColumnType("int");

                    b.HasKey("SupplierContactDataCode");

                    b.HasIndex("SupplierCode");

                    b.ToTable("SupplierContactData","Inv");
                });

            // SupplierGroup holds names and an owned audit part and is referenced by
            // Supplier.SupplierGroupCode.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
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

                    b.ToTable("SupplierGroup","Inv");
                });

            // TransactionType, in its post-migration form, includes the Color column added by Up.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    b.Property<int>("TransactionTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // Must stay in line with the AddColumn call in Up: optional, maximum length
                    // 50, nvarchar(50). If the two disagree, EF Core sees a pending difference and
                    // the next generated migration would try to alter the column.
                    b.Property<string>("Color")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // IndicatorType and ShownPrice are tinyint columns, so each holds 0 to 255.
                    // IsPredefined is a bit flag.
                    b.Property<byte>("IndicatorType")
                        .HasColumnType("tinyint");

                    b.Property<bool>("IsPredefined")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<byte>("ShownPrice")
                        .HasColumnType("tinyint");

                    b.HasKey("TransactionTypeCode");

                    b.ToTable("TransactionType","Inv");
                });

            // Per-user permissions on a transaction type, held as two bit flags (CanEdit,
            // ViewPrice). Only the transaction type link is declared here, and SecurityUserCode is
            // a plain int.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
                {
                    b.Property<int>("TransactionTypeUserPrivilegeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<bool>("CanEdit")
                        .HasColumnType("bit");

                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    b.Property<int>("TransactionTypeCode")
                        .HasColumnType("int");

                    b.Property<bool>("ViewPrice")
                        .HasColumnType("bit");

                    b.HasKey("TransactionTypeUserPrivilegeCode");

                    b.HasIndex("TransactionTypeCode");

                    b.ToTable("TransactionTypeUserPrivilege","Inv");
                });

            // The second pass starts here. For each entity it adds foreign keys and owned audit
            // types to the entities defined above. Every relationship in this model uses
            // DeleteBehavior.Restrict, so deleting a row that is still referenced fails instead of
            // cascading to or nulling the referencing rows.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // The first string names the navigation on this side, and the WithMany string
                    // names the collection on ItemCard. IsRequired makes ItemCardCode a required
                    // foreign key, so every bill material must point to an existing item card.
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

                    // The owned CreateModify type, exposed as Audit, is stored in BillMaterial's
                    // own table rather than a table of its own, so its columns sit beside the
                    // entity's columns. By EF Core's convention they carry the navigation name as
                    // a prefix, for example Audit_CreatedBy, unless configured otherwise.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The owned part's key is a shadow copy of the owner's key and maps to
                            // the same BillMaterialCode column. It is not a second identity
                            // column.
                            b1.Property<int>("BillMaterialCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            // The CLR type is nullable, but IsRequired makes the column NOT NULL,
                            // so every row needs a creation date. The modifier columns that follow
                            // stay nullable for rows that were never modified.
                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("BillMaterialCode");

                            // Mapping the owned part to the owner's table name is what places both
                            // in one table.
                            b1.ToTable("BillMaterial");

                            // The owned part's key is also its foreign key to the owner, so each
                            // BillMaterial has at most one Audit, and that Audit shares the
                            // owner's row.
                            b1.WithOwner()
                                .HasForeignKey("BillMaterialCode");
                        });
                });

            // Three required links for each content line: the parent bill material, the item card
            // and the unit. With Restrict, a bill material that still has content lines cannot be
            // deleted until those lines are removed.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterialItemContent", b =>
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

            // ItemCard's four classification links are all required and restricted. A category,
            // group, type or nature still used by any card cannot be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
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

                    // ItemCard's audit columns live in the ItemCard table and are keyed by
                    // ItemCardCode, the same pattern as BillMaterial's.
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

            // Only the ItemCardCode side of ItemCardAlternative is a relationship, and
            // AlternativeItemCardCode is not linked.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("ItemCardAlternative")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Each ItemCardUnit needs both an existing item card and an existing unit. Deleting
            // either while unit rows refer to it fails.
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

            // Barcodes are tied to a card and a unit separately. This model does not check that
            // the pair also exists as an ItemCardUnit row.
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

            // From here through the Store block, each lookup entity gets only its owned audit part
            // in this pass, mapped into its own table with the same shared-key pattern.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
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

            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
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

            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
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

            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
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

            // Store's audit part follows the same shared-table pattern, keyed by StoreCode.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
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

            // Both parts of the weighted average cost key are also required foreign keys. A row
            // can exist only for an existing item card and an existing store.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreItemWeightedAverageCost", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("StoreItemWeightedAverageCosts")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StoreItemWeightedAverageCosts")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionDetail", b =>
                {
                    // The navigation is named Item and the foreign key ItemCode, which differs
                    // from the ItemCard naming used elsewhere. The collection on ItemCard is
                    // StoreTransactionDetails.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "Item")
                        .WithMany("StoreTransactionDetails")
                        .HasForeignKey("ItemCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StoreTransactionDetails")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Each detail line needs an existing header. With Restrict, a header cannot be
                    // deleted while it still has detail lines, so lines have to be removed first.
                    b.HasOne("DAL.Inventory.Entities.StoreTransactionMaster", "StoreTransactionMaster")
                        .WithMany("StoreTransactionDetails")
                        .HasForeignKey("StoreTransactionMasterCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The unit navigation is named Unit with foreign key UnitCode, pointing to
                    // ItemUnit.
                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "Unit")
                        .WithMany("StoreTransactionDetails")
                        .HasForeignKey("UnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    // This is the only relationship in the model without IsRequired. SupplierCode
                    // may be NULL, so a header does not need a supplier. When set, it must match
                    // an existing supplier, and that supplier cannot then be deleted.
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("StoreTransactionMasters")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("DAL.Inventory.Entities.Store", "TransactionStore")
                        .WithMany("StoreTransactionMasters")
                        .HasForeignKey("TransactionStoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Each header needs an existing transaction type. A type still used by any
                    // header cannot be deleted, and its Color is read from that row.
                    b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                        .WithMany("StoreTransactionMasters")
                        .HasForeignKey("TransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The header's audit part shares the StoreTransactionMaster table and key. The
                    // detail lines carry no audit part of their own.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreTransactionMasterCode")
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

                            b1.HasKey("StoreTransactionMasterCode");

                            b1.ToTable("StoreTransactionMaster");

                            b1.WithOwner()
                                .HasForeignKey("StoreTransactionMasterCode");
                        });
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StoreUserPrivileges")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // StoreUserPrivilege owns Creation rather than CreateModify, so its audit part
                    // has only CreatedBy and a required CreationDate, with no modification
                    // columns.
                    b.OwnsOne("DAL.Inventory.Entities.Creation", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreUserPrivilegeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.HasKey("StoreUserPrivilegeCode");

                            b1.ToTable("StoreUserPrivilege");

                            b1.WithOwner()
                                .HasForeignKey("StoreUserPrivilegeCode");
                        });
                });

            // Each supplier must belong to an existing supplier group. A group with suppliers
            // cannot be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.SupplierGroup", "SupplierGroup")
                        .WithMany("Supplier")
                        .HasForeignKey("SupplierGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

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

            // Contact rows require an existing supplier. A supplier with contact rows cannot be
            // deleted until they are removed.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierContactData", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("SupplierContactData")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // SupplierGroup's audit part, stored in its own table with the shared-key pattern.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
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

            // TransactionType's audit part sits in the same Inv.TransactionType table that Up
            // alters. Adding Color there leaves these audit columns untouched.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TransactionTypeCode")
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

                            b1.HasKey("TransactionTypeCode");

                            b1.ToTable("TransactionType");

                            b1.WithOwner()
                                .HasForeignKey("TransactionTypeCode");
                        });
                });

            // Each privilege row needs an existing transaction type. A type that still has
            // privilege rows cannot be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                        .WithMany("TransactionTypeUserPrivileges")
                        .HasForeignKey("TransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The privilege rows carry the full CreateModify audit, unlike
                    // StoreUserPrivilege, which owns only Creation.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TransactionTypeUserPrivilegeCode")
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

                            b1.HasKey("TransactionTypeUserPrivilegeCode");

                            b1.ToTable("TransactionTypeUserPrivilege");

                            b1.WithOwner()
                                .HasForeignKey("TransactionTypeUserPrivilegeCode");
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
