/*
 * Adds a nullable integer column MasterRequestCode to the StoreTransactionMaster table in the Inv
 * schema, and removes it again on rollback, as one Entity Framework Core migration bound to
 * InventoryContext. The migrations runner calls Up when moving the database forward past this
 * migration and Down when moving back before it, so each must exactly undo the other.
 * BuildTargetModel rebuilds the full model as it stands once Up has run. It makes two passes over
 * the entities: the first sets every entity's scalar properties, keys, indexes and tables, and the
 * second adds relationships and owned audit types. In that model, StoreTransactionMaster carries
 * the new property as a nullable int, matching the column Up creates.
 */
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Migrations.Inventory.Migrations
{
    /// <summary>
    /// These attributes bind the migration to InventoryContext and give it its identifier. The
    /// runner sorts migrations by that identifier string and records it in the migrations history
    /// table once Up has been applied, so renaming it makes the runner treat this as a different,
    /// unapplied migration.
    /// </summary>
    [DbContext(typeof(InventoryContext))]
    [Migration("20201025111733_AddMasterRequestCodeToStoreTransaction")]
    public class AddMasterRequestCodeToStoreTransaction : Migration
    {
        /// <summary>
        /// Up takes the schema forward. The column is added as nullable, so rows already in
        /// StoreTransactionMaster need no default value. Each existing row simply gets NULL, and
        /// the statement succeeds on a table that already holds data. The column name, table and
        /// schema used here must match the StoreTransactionMaster entry in BuildTargetModel, or the
        /// next model comparison will report a difference.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The int type with nullable set to true becomes an int NULL column. The schema
            // argument is required because the table lives in Inv; without it the runner would
            // look for the table in the default schema.
            migrationBuilder.AddColumn<int>("MasterRequestCode", "StoreTransactionMaster", schema: "Inv", nullable: true);
        }

        /// <summary>
        /// Down reverses Up by dropping the same column from the same table and schema. Any
        /// MasterRequestCode values written after Up ran are discarded along with the column, and
        /// rolling forward again brings the column back empty.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The arguments are passed by position here: column, table, schema. These are the same
            // three values Up passes, partly by name.
            migrationBuilder.DropColumn("MasterRequestCode", "StoreTransactionMaster", "Inv");
        }

        /// <summary>
        /// This method describes the model as it looks after this migration. It names entities and
        /// properties by string rather than through the entity classes, so it does not depend on
        /// the current shape of those classes. Entity with a name already seen returns the builder
        /// for that same type instead of creating a second one, which is why the relationship pass
        /// further down can reopen each entity.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These are model-wide settings. ProductVersion records the EF Core version this model
            // description targets. Identifier names are capped at 128 characters, the SQL Server
            // limit, so EF shortens longer generated key and index names. Integer keys default to
            // SQL Server identity columns.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // BillMaterial's key is an identity column, so SQL Server assigns it on insert and EF
            // reads it back after saving. The three plain indexes further down cover the foreign
            // keys that the relationship pass wires to ItemCard, ItemUnit and Recipe.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // ValueGeneratedOnAdd together with the identity annotation means an insert
                    // must leave this key unset. For example, after three inserts into an empty
                    // table, the rows receive 1, 2 and 3 from the database, not from application
                    // code.
                    b.Property<int>("BillMaterialCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Date uses the older datetime type. Its range starts in the year 1753 and its
                    // time part is rounded to steps of about three milliseconds. A .NET DateTime
                    // below that range, such as DateTime.MinValue, fails when saved.
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    // A double maps to SQL Server float, an 8-byte binary floating-point type.
                    // Fractional quantities such as 0.1 are therefore stored approximately rather
                    // than as exact decimals, and sums of many quantities can differ from exact
                    // arithmetic in the last digits.
                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.Property<int>("RecipeCode")
                        .HasColumnType("int");

                    b.Property<int>("SerialNo")
                        .HasColumnType("int")
                        .HasMaxLength(100);

                    // Each indexed column below is a foreign key in the relationship pass. With
                    // Restrict deletes, the database has to check this table whenever a parent row
                    // is deleted, and these indexes let that check use a seek instead of a scan.
                    b.HasKey("BillMaterialCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.HasIndex("RecipeCode");

                    b.ToTable("BillMaterial", "Inv");
                });

            // BillMaterialItemContent holds the rows that belong to a BillMaterial. Each row names
            // an item card, a unit and a quantity. All three foreign keys are non-null ints and
            // indexed, and the relationship pass makes each of them required.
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

                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.HasKey("BillMaterialItemContentCode");

                    b.HasIndex("BillMaterialCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("BillMaterialItemContent", "Inv");
                });

            // ItemCard is referenced by most other item tables. Its relationship pass makes
            // ItemCategoryCode, ItemGroupCode, ItemTypeCode and NatureItemCode required foreign
            // keys with Restrict, and each of the four has its own index here.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
                {
                    b.Property<int?>("ItemCardCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // IsRequired makes the column NOT NULL, so saving an item with a null
                    // Arabic_Name is rejected by the database. The limit of 250 appears both in
                    // the store type and as a max length, so the model and the column agree on it.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // The double? properties here become nullable float columns. An item with no
                    // demand limit is stored as NULL, which stays distinct from a limit of 0.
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

                    // A bool maps to bit. Because the property is not nullable, the column is NOT
                    // NULL and an unset value is saved as false (0).
                    b.Property<bool>("HaveExpireDate")
                        .HasColumnType("bit");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    // This column is capped at 450 characters instead of max because it is an
                    // index key below. 450 nvarchar characters take 900 bytes, which fits SQL
                    // Server's index key size limit, whereas an nvarchar(max) column cannot be an
                    // index key at all.
                    b.Property<string>("ItemCardSerial")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("ItemCategoryCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemGroupCode")
                        .HasColumnType("int");

                    // ItemImage is an unbounded, nullable nvarchar(max) string, so it can hold
                    // long text, but it cannot serve as an index key.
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

                    b.HasKey("ItemCardCode");

                    // The index is unique only among non-null serials. Without the filter, SQL
                    // Server would treat NULL as a value and allow just one item with no serial.
                    // With it, items A and B can both have a NULL serial, but a second item with
                    // serial X makes that insert fail.
                    b.HasIndex("ItemCardSerial")
                        .IsUnique()
                        .HasFilter("[ItemCardSerial] IS NOT NULL");

                    b.HasIndex("ItemCategoryCode");

                    b.HasIndex("ItemGroupCode");

                    b.HasIndex("ItemTypeCode");

                    b.HasIndex("NatureItemCode");

                    // The table is placed in the Inv schema explicitly; without a schema argument
                    // it would fall under the model's default schema, as SecurityUser and
                    // SystemMenu do.
                    b.ToTable("ItemCard", "Inv");
                });

            // ItemCardAlternative pairs an item card with another item card by code. Only
            // ItemCardCode takes part in a relationship and has an index. AlternativeItemCardCode
            // is a plain int column with no foreign key in this model.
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

                    b.ToTable("ItemCardAlternative", "Inv");
                });

            // ItemCardUnit attaches a unit to an item card, with a conversion factor and purchase
            // and sell prices. Only single-column indexes exist on the two foreign keys; the
            // ItemCardCode and ItemUnitCode pair is not declared unique here, and IsDefault
            // carries no constraint.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnit", b =>
                {
                    b.Property<int>("ItemCardUnitCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Factor and both prices are non-null floats, so each row must supply a
                    // number. Zero is stored as 0, not as a missing value.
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

                    b.ToTable("ItemCardUnit", "Inv");
                });

            // ItemCardUnitBarCode uses ItemCardUnitBarCodeId as its identity key. It links to
            // ItemCard and ItemUnit separately, not to an ItemCardUnit row.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnitBarCode", b =>
                {
                    b.Property<int>("ItemCardUnitBarCodeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // BarCode is NOT NULL but unbounded and unindexed. A search by barcode value
                    // has no index to use in this model, and duplicate barcodes are not prevented
                    // at the column level.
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

            // ItemCategory is a lookup with an identity key and two required names. Its audit
            // fields come from the owned CreateModify type added in the relationship pass, and
            // ItemCard references it through a required Restrict relationship.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
                {
                    b.Property<int>("ItemCategoryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.HasKey("ItemCategoryCode");

                    b.ToTable("ItemCategory", "Inv");
                });

            // ItemGroup has the same shape as ItemCategory plus a ParentId. ItemCard points to it
            // through a required ItemGroupCode.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
                {
                    b.Property<int>("ItemGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // ParentId is a nullable int with no relationship configured anywhere in this
                    // model. The database holds it as a plain column: a NULL parent is allowed,
                    // and a non-null value is not checked against existing groups.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemGroupCode");

                    b.ToTable("ItemGroup", "Inv");
                });

            // ItemType has the same shape as ItemGroup: two required names and a nullable ParentId
            // with no foreign key behind it.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
                {
                    b.Property<int>("ItemTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

                    b.ToTable("ItemType", "Inv");
                });

            // ItemUnit is referenced with Restrict by BillMaterial, BillMaterialItemContent,
            // ItemCardUnit, ItemCardUnitBarCode and StoreTransactionDetail in the relationship
            // pass. A unit still used by any of those five tables cannot be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
                {
                    b.Property<int>("ItemUnitCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.HasKey("ItemUnitCode");

                    b.ToTable("ItemUnit", "Inv");
                });

            // NatureItem is a lookup with two required names. ItemCard references it through the
            // required NatureItemCode.
            modelBuilder.Entity("DAL.Inventory.Entities.NatureItem", b =>
                {
                    b.Property<int>("NatureItemCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.HasKey("NatureItemCode");

                    b.ToTable("NatureItem", "Inv");
                });

            // The Recipe key is declared as an int? property while the column is a non-null
            // identity int. BillMaterial rows reference it through the required RecipeCode.
            modelBuilder.Entity("DAL.Inventory.Entities.Recipe", b =>
                {
                    b.Property<int?>("RecipeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.HasKey("RecipeCode");

                    b.ToTable("Recipe", "Inv");
                });

            // SecurityUser defines no relationships in this model. StoreUserPrivilege and
            // TransactionTypeUserPrivilege store a SecurityUserCode, but neither declares a
            // foreign key to this table.
            modelBuilder.Entity("DAL.Inventory.Entities.SecurityUser", b =>
                {
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // String properties without IsRequired, such as this one, become nullable
                    // nvarchar(max) columns, so a user row can be saved with any of them left
                    // null.
                    b.Property<string>("Arabic_Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("DefaultMenuCode")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("EmployeeCode")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsAdmin")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEditable")
                        .HasColumnType("bit");

                    b.Property<string>("Lang")
                        .HasColumnType("nvarchar(max)");

                    // The int? properties on this entity become nullable int columns, while the
                    // plain bool and int ones become NOT NULL.
                    b.Property<int?>("MaxStorageSize")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Password")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("RecieveEmailNotifications")
                        .HasColumnType("bit");

                    b.Property<int>("SecurityGroupCode")
                        .HasColumnType("int");

                    b.Property<int>("SecurityLevel")
                        .HasColumnType("int");

                    b.Property<string>("SignaturePhoto")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Skin")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserImage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("UserTypeCode")
                        .HasColumnType("int");

                    b.HasKey("SecurityUserCode");

                    // There is no schema argument here, so this table falls under the model's
                    // default schema rather than Inv, unlike the inventory entities around it.
                    b.ToTable("SecurityUser");
                });

            // Store has optional addresses, required names and a uniquely indexed serial. It is
            // referenced with Restrict by StoreItemWeightedAverageCost, StoreTransactionDetail,
            // StoreTransactionMaster and StoreUserPrivilege.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    b.Property<int>("StoreCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AddressAr")
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("AddressEn")
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // CostCenterCode is a non-null int with no relationship in this model, so
                    // every store needs some value, and it is not checked against another table.
                    b.Property<int>("CostCenterCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // ParentId is nullable and has no foreign key, just as on ItemGroup and
                    // ItemType.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("ResponsiblePerson")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("StoreSerial")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("StoreCode");

                    // The serial uniqueness follows the same filtered rule as ItemCardSerial: any
                    // number of stores may have a NULL serial, but non-null serials must all
                    // differ.
                    b.HasIndex("StoreSerial")
                        .IsUnique()
                        .HasFilter("[StoreSerial] IS NOT NULL");

                    b.ToTable("Store", "Inv");
                });

            // StoreItemWeightedAverageCost has no identity column. Its key is the combination of
            // ItemCardCode, StoreCode and TransactionDate, so every insert must supply all three
            // values, and at most one row exists per item, store and instant.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreItemWeightedAverageCost", b =>
                {
                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    // datetime2 has a wider range and finer precision than datetime, and that
                    // precision is part of the key. For example, rows for the same item and store
                    // on one day at 10:00 and at 15:00 are distinct keys.
                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<double>("WeightedAverageCost")
                        .HasColumnType("float");

                    // ItemCardCode needs no separate index because it is the leading column of the
                    // composite key, whose index already serves lookups by item. StoreCode comes
                    // second in the key, so it gets an index of its own below.
                    b.HasKey("ItemCardCode", "StoreCode", "TransactionDate");

                    b.HasIndex("StoreCode");

                    b.ToTable("StoreItemWeightedAverageCost", "Inv");
                });

            // StoreTransactionDetail holds one line of a store transaction: item, unit, store,
            // quantity and unit price. It also has status, status-by, status-comment and
            // status-date fields of the same names and types as on the master.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionDetail", b =>
                {
                    b.Property<int>("StoreTransactionDetailCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // ExpireDate uses date, which keeps no time of day. A value of 14:30 on some
                    // day is stored as just that day, and NULL means the line has no expiry.
                    b.Property<DateTime?>("ExpireDate")
                        .HasColumnType("date");

                    b.Property<int>("Indicator")
                        .HasColumnType("int");

                    // ItemCode and UnitCode are foreign keys to ItemCard and ItemUnit in the
                    // relationship pass, even though their names differ from the target keys
                    // ItemCardCode and ItemUnitCode.
                    b.Property<int>("ItemCode")
                        .HasColumnType("int");

                    b.Property<string>("NoteAr")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.Property<string>("NoteEn")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreTransactionMasterCode")
                        .HasColumnType("int");

                    // A byte maps to tinyint, which holds 0 to 255. Values outside that range
                    // cannot be represented in this property at all.
                    b.Property<byte>("TransactionStatus")
                        .HasColumnType("tinyint");

                    b.Property<int?>("TransactionStatusBy")
                        .HasColumnType("int");

                    b.Property<string>("TransactionStatusComment")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    // TransactionStatusDate uses datetime, so it keeps the time of day, unlike
                    // ExpireDate; it is nullable for lines whose status was never set.
                    b.Property<DateTime?>("TransactionStatusDate")
                        .HasColumnType("datetime");

                    b.Property<int>("UnitCode")
                        .HasColumnType("int");

                    b.Property<double>("UnitPrice")
                        .HasColumnType("float");

                    b.HasKey("StoreTransactionDetailCode");

                    b.HasIndex("ItemCode");

                    b.HasIndex("StoreCode");

                    b.HasIndex("StoreTransactionMasterCode");

                    b.HasIndex("UnitCode");

                    b.ToTable("StoreTransactionDetail", "Inv");
                });

            // StoreTransactionMaster is the header that detail lines point to. This is the entity
            // whose MasterRequestCode property matches the column that Up adds and Down drops.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    b.Property<int>("StoreTransactionMasterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // AccountCode and CostCenterCode are nullable ints with no relationships
                    // declared, so the database does not check them against any table.
                    b.Property<int?>("AccountCode")
                        .HasColumnType("int");

                    b.Property<int?>("CostCenterCode")
                        .HasColumnType("int");

                    b.Property<string>("DescriptionAr")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.Property<string>("DescriptionEn")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    // DocumentNo is a nullable, unbounded string with no index and no uniqueness
                    // rule.
                    b.Property<string>("DocumentNo")
                        .HasColumnType("nvarchar(max)");

                    // This property mirrors the column added in Up: int? here matches the nullable
                    // int column. If one side changes type or nullability without the other, the
                    // next model comparison will see a difference. No HasOne is configured for it,
                    // so the column carries no foreign key constraint.
                    b.Property<int?>("MasterRequestCode")
                        .HasColumnType("int");

                    // StoreTransactionMasterSerial is a non-null int without value generation or
                    // an index, so the caller must set it on every insert. Nothing in this model
                    // makes it unique.
                    b.Property<int>("StoreTransactionMasterSerial")
                        .HasColumnType("int");

                    b.Property<int?>("SupplierCode")
                        .HasColumnType("int");

                    // TransactionDate here is date-only, while the weighted-average table keys on
                    // datetime2. A header dated some day therefore carries no time, even if the
                    // .NET value had one.
                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("date");

                    b.Property<byte>("TransactionStatus")
                        .HasColumnType("tinyint");

                    b.Property<int?>("TransactionStatusBy")
                        .HasColumnType("int");

                    b.Property<string>("TransactionStatusComment")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.Property<DateTime?>("TransactionStatusDate")
                        .HasColumnType("datetime");

                    b.Property<int>("TransactionStoreCode")
                        .HasColumnType("int");

                    b.Property<int>("TransactionTypeCode")
                        .HasColumnType("int");

                    // The identity key StoreTransactionMasterCode is the foreign key target of
                    // StoreTransactionDetail and also the shared key of the owned audit columns.
                    b.HasKey("StoreTransactionMasterCode");

                    // SupplierCode is indexed even though its relationship is optional, so lookups
                    // and Restrict delete checks against Supplier can still seek on it.
                    b.HasIndex("SupplierCode");

                    b.HasIndex("TransactionStoreCode");

                    b.HasIndex("TransactionTypeCode");

                    b.ToTable("StoreTransactionMaster", "Inv");
                });

            // StoreUserPrivilege links a SecurityUserCode to a store. Only StoreCode is a foreign
            // key with an index. SecurityUserCode is a plain int, and the pair is not declared
            // unique.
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

                    b.HasKey("StoreUserPrivilegeCode");

                    b.HasIndex("StoreCode");

                    b.ToTable("StoreUserPrivilege", "Inv");
                });

            // Supplier belongs to a required SupplierGroup. It has a uniquely indexed serial with
            // the usual NULL filter and optional tax identifiers.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    b.Property<int>("SupplierCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // AccountNoCode is a nullable int without any relationship in this model.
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

                    // This rule matches ItemCardSerial and StoreSerial: several suppliers without
                    // a serial are allowed, but two suppliers with the same non-null serial are
                    // not.
                    b.HasIndex("SupplierSerial")
                        .IsUnique()
                        .HasFilter("[SupplierSerial] IS NOT NULL");

                    b.ToTable("Supplier", "Inv");
                });

            // SupplierContactData holds contact rows for a supplier. PersonName and Phone1 are the
            // only required strings; Email, Fax, Phone2 and Position may be null.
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

                    b.ToTable("SupplierContactData", "Inv");
                });

            // SupplierGroup is a lookup with two required names and owned audit fields. Supplier
            // references it through the required SupplierGroupCode.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
                {
                    b.Property<int>("SupplierGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.HasKey("SupplierGroupCode");

                    b.ToTable("SupplierGroup", "Inv");
                });

            // SystemMenu has no relationships and no schema, so like SecurityUser it sits in the
            // default schema. Its ParentID is a nullable int with no foreign key, and every string
            // is nullable nvarchar(max).
            modelBuilder.Entity("DAL.Inventory.Entities.SystemMenu", b =>
                {
                    b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ActionName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Arabic_Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ControllerName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("HTTPMethod")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ImageURL")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    b.ToTable("SystemMenu");
                });

            // TransactionType is referenced by StoreTransactionMaster and
            // TransactionTypeUserPrivilege with Restrict. A type still in use by either table
            // cannot be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    b.Property<int>("TransactionTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // Color is optional but limited to 50 characters. IndicatorType and ShownPrice
                    // below are non-null tinyint values in the range 0 to 255.
                    b.Property<string>("Color")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50);

                    b.Property<byte>("IndicatorType")
                        .HasColumnType("tinyint");

                    b.Property<bool>("IsPredefined")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<byte>("ShownPrice")
                        .HasColumnType("tinyint");

                    b.HasKey("TransactionTypeCode");

                    b.ToTable("TransactionType", "Inv");
                });

            // TransactionTypeUserPrivilege holds two permission flags for a SecurityUserCode on a
            // transaction type. Only TransactionTypeCode is a foreign key here.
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

                    b.ToTable("TransactionTypeUserPrivilege", "Inv");
                });

            // The relationship pass starts here. Because Entity with a name already used returns
            // the same entity builder, these foreign keys and owned types attach to the
            // BillMaterial defined above instead of creating a new type. Each principal is
            // referenced by its string name and must be defined in the earlier pass.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // This is a required many-to-one link to ItemCard through ItemCardCode, where
                    // BillMaterial names the collection on ItemCard. Restrict makes deleting an
                    // item card that still has BillMaterial rows fail instead of removing those
                    // rows. IsRequired matches the non-null int foreign key.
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

                    // Recipe's key is declared int? while RecipeCode here is a non-null int.
                    // IsRequired states explicitly that every BillMaterial row needs a recipe.
                    b.HasOne("DAL.Inventory.Entities.Recipe", "Recipe")
                        .WithMany("BillMaterial")
                        .HasForeignKey("RecipeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit is an owned CreateModify value with no identity of its own. Its key
                    // BillMaterialCode is also the foreign key back to its owner, and its four
                    // fields are mapped to the table named here after the owner. Owned values load
                    // together with their owner, so a queried BillMaterial comes with its Audit
                    // fields.
                    b.OwnsOne("DAL.Inventory.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("BillMaterialCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int?>("CreatedBy")
                                .HasColumnType("int");

                            // CreationDate is marked required, so the column is NOT NULL even
                            // though the property type is DateTime?. A row saved without a
                            // creation date fails at the database.
                            b1.Property<DateTime?>("CreationDate")
                                .IsRequired()
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("BillMaterialCode");

                            b1.ToTable("BillMaterial");

                            // The owned key and the foreign key are the same column, so each
                            // BillMaterial has at most one Audit value and the value cannot move
                            // to another owner.
                            b1.WithOwner()
                                .HasForeignKey("BillMaterialCode");
                        });
                });

            // BillMaterialItemContent gets three required Restrict relationships. A BillMaterial
            // cannot be deleted while it still has content rows, so those rows must be removed
            // first, in that order.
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

            // ItemCard's four lookups are all required with Restrict. A category, group, type or
            // nature still referenced by any item card cannot be deleted, and every item card must
            // point to one of each.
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

                    // ItemCard's audit fields follow the same owned CreateModify pattern as
                    // BillMaterial, keyed and linked by ItemCardCode.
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

            // Only ItemCardCode is wired here. AlternativeItemCardCode gets no relationship, so
            // deleting the item card it names is not blocked by this table.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("ItemCardAlternative")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // ItemCardUnit requires both its item card and its unit, and Restrict blocks deleting
            // either one while unit rows refer to it.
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

            // The barcode table links to ItemCard and ItemUnit independently, so the database does
            // not require a matching ItemCardUnit row for the same pair.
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

            // This second pass on ItemCategory only adds the owned audit value keyed by
            // ItemCategoryCode; the category has no outgoing relationships.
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

            // ItemGroup's audit value is keyed by ItemGroupCode. ParentId stays without a
            // relationship in this pass as well.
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

            // ItemType has the same owned audit setup, keyed by ItemTypeCode.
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

            // ItemUnit has the same owned audit setup, keyed by ItemUnitCode.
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

            // Store has the same owned audit setup, keyed by StoreCode.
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

            // Both foreign keys here are also parts of the composite key, so each weighted-average
            // row needs an existing item card and store. Neither parent can be deleted while such
            // rows exist.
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

            // The navigation names Item and Unit differ from the target type names ItemCard and
            // ItemUnit, and the foreign keys are ItemCode and UnitCode. The collection names on
            // the principals are all StoreTransactionDetails.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionDetail", b =>
                {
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

                    // With Restrict, deleting a master that still has detail lines fails. The
                    // lines must be deleted before their header, and a line can only be inserted
                    // once its master exists.
                    b.HasOne("DAL.Inventory.Entities.StoreTransactionMaster", "StoreTransactionMaster")
                        .WithMany("StoreTransactionDetails")
                        .HasForeignKey("StoreTransactionMasterCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "Unit")
                        .WithMany("StoreTransactionDetails")
                        .HasForeignKey("UnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    // IsRequired is absent here, which matches the nullable SupplierCode. A
                    // transaction may have no supplier, but when one is set it must exist, and
                    // Restrict still blocks deleting a supplier that is referenced.
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("StoreTransactionMasters")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    // TransactionStore is the navigation for TransactionStoreCode. It is required,
                    // so every header belongs to an existing store.
                    b.HasOne("DAL.Inventory.Entities.Store", "TransactionStore")
                        .WithMany("StoreTransactionMasters")
                        .HasForeignKey("TransactionStoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                        .WithMany("StoreTransactionMasters")
                        .HasForeignKey("TransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The master's audit value is keyed by StoreTransactionMasterCode. No
                    // relationship is declared for MasterRequestCode in this pass either.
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

            // StoreUserPrivilege requires an existing store through StoreCode. Its owned audit
            // type differs from the other entities, as described below.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StoreUserPrivileges")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // This owned type is Creation, not CreateModify. It carries only CreatedBy and
                    // CreationDate, so privilege rows have no modification fields.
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

            // Supplier requires an existing SupplierGroup, and Restrict blocks deleting a group
            // that still has suppliers. Supplier also owns a CreateModify audit value.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.SupplierGroup", "SupplierGroup")
                        .WithMany("Supplier")
                        .HasForeignKey("SupplierGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Supplier's audit value is keyed by SupplierCode, following the same
                    // owned-type pattern as the other entities.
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

            // Each contact row needs an existing supplier. With Restrict, a supplier's contacts
            // must be deleted before the supplier itself.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierContactData", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("SupplierContactData")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // SupplierGroup has the same owned audit setup, keyed by SupplierGroupCode.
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

            // TransactionType has the same owned audit setup, keyed by TransactionTypeCode.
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

            // Privilege rows require an existing transaction type and block its deletion while
            // they exist. SecurityUserCode is not wired to SecurityUser.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                        .WithMany("TransactionTypeUserPrivileges")
                        .HasForeignKey("TransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Unlike StoreUserPrivilege, this privilege entity owns a full CreateModify
                    // value, so its rows also carry modification fields.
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
