/*
 * Adds three integer columns to the Acc.BanksAccounts table and links each to Acc.AccountsChart: a
 * required AccountsChartCode and the nullable AccountsChartCodePayable and
 * AccountsChartCodeReceivable. Each column gets its own index and a restricting foreign key to the
 * AccountsChartCode key of Acc.AccountsChart. Up works in three stages: columns, then indexes,
 * then foreign keys, because each stage needs the one before it to exist. Down removes them in the
 * opposite order of dependence: keys first, then indexes, then columns. BuildTargetModel describes
 * the whole InventoryContext model once Up has run, and its BanksAccount entries mirror the
 * columns and relationships Up creates.
 */
using System;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    /// <summary>
    /// EF Core's migrator finds this class through these two attributes. DbContext ties it to
    /// InventoryContext, so only that context's migration commands apply it. Migration supplies the
    /// ID. IDs sort as strings, and the leading digits place this step among the context's other
    /// migrations. Once Up finishes, the full ID string is written to the migrations history table,
    /// which tells a later run to skip this step.
    /// </summary>
    [DbContext(typeof(InventoryContext))]
    [Migration("20220329142003_UpdateBanksAccountAddAccChartRelation")]
    public class UpdateBanksAccountAddAccChartRelation: Migration
    {
        /// <summary>
        /// Each MigrationBuilder call only queues an operation. EF Core turns the queue into SQL
        /// Server statements and runs them in the order written here. That order matters: an index
        /// needs its column, and a foreign key needs both its column and the principal key in
        /// Acc.AccountsChart. Moving a foreign key above its AddColumn would make the script fail.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so rows already in BanksAccounts need a value when it
            // appears. defaultValue gives each of them 0, and SQL Server keeps 0 as the column's
            // default for later inserts that leave the column out. SQL Server checks rows already
            // present when a foreign key is added, so the constraint created further down is
            // checked against these values as well.
            migrationBuilder.AddColumn<int>(
                name: "AccountsChartCode",
                schema: "Acc",
                table: "BanksAccounts",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Nullable with no default, so existing rows hold NULL here. The foreign key added
            // later doesn't check NULLs, so a bank account may have no payable account.
            migrationBuilder.AddColumn<int>(
                name: "AccountsChartCodePayable",
                schema: "Acc",
                table: "BanksAccounts",
                type: "int",
                nullable: true);

            // Built the same way as the payable column. Rows already present, and any insert that
            // leaves the column out, get NULL. The matching foreign key only checks non-null
            // values.
            migrationBuilder.AddColumn<int>(
                name: "AccountsChartCodeReceivable",
                schema: "Acc",
                table: "BanksAccounts",
                type: "int",
                nullable: true);

            // SQL Server doesn't index foreign-key columns on its own, so each of the three
            // columns gets a plain index. The index is non-unique because several bank accounts
            // may point at the same AccountsChart row. These indexes speed up finding a chart
            // account's bank accounts. They also help the check the database runs on deleting an
            // AccountsChart row, which looks for rows still referring to it.
            migrationBuilder.CreateIndex(
                name: "IX_BanksAccounts_AccountsChartCode",
                schema: "Acc",
                table: "BanksAccounts",
                column: "AccountsChartCode");

            // Same kind of index for the payable column. NULLs are indexed too, because no filter
            // is given.
            migrationBuilder.CreateIndex(
                name: "IX_BanksAccounts_AccountsChartCodePayable",
                schema: "Acc",
                table: "BanksAccounts",
                column: "AccountsChartCodePayable");

            // Third index, for the receivable column. The names follow the IX_Table_Column
            // pattern, and Down repeats them exactly when it drops them.
            migrationBuilder.CreateIndex(
                name: "IX_BanksAccounts_AccountsChartCodeReceivable",
                schema: "Acc",
                table: "BanksAccounts",
                column: "AccountsChartCodeReceivable");

            // Links AccountsChartCode to AccountsChart.AccountsChartCode in the same Acc schema.
            // With Restrict, deleting an AccountsChart row that a bank account still refers to is
            // refused rather than cascading to the bank account. The name is 48 characters, well
            // under the 128-character identifier limit set in BuildTargetModel, so it stays whole,
            // and Down passes the same string.
            migrationBuilder.AddForeignKey(
                name: "FK_BanksAccounts_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "BanksAccounts",
                column: "AccountsChartCode",
                principalSchema: "Acc",
                principalTable: "AccountsChart",
                principalColumn: "AccountsChartCode",
                onDelete: ReferentialAction.Restrict);

            // Second link from the same table to the same AccountsChart key. None of the three
            // links cascades, so SQL Server's refusal of multiple cascade paths between one pair
            // of tables doesn't come into play. A NULL in this column passes the check.
            migrationBuilder.AddForeignKey(
                name: "FK_BanksAccounts_AccountsChart_AccountsChartCodePayable",
                schema: "Acc",
                table: "BanksAccounts",
                column: "AccountsChartCodePayable",
                principalSchema: "Acc",
                principalTable: "AccountsChart",
                principalColumn: "AccountsChartCode",
                onDelete: ReferentialAction.Restrict);

            // Last of the three links, for the receivable column. Its name,
            // FK_BanksAccounts_AccountsChart_AccountsChartCodeReceivable, is 58 characters, so the
            // identifier limit doesn't shorten it either.
            migrationBuilder.AddForeignKey(
                name: "FK_BanksAccounts_AccountsChart_AccountsChartCodeReceivable",
                schema: "Acc",
                table: "BanksAccounts",
                column: "AccountsChartCodeReceivable",
                principalSchema: "Acc",
                principalTable: "AccountsChart",
                principalColumn: "AccountsChartCode",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Reverts Up by name alone: each drop repeats the schema, table and exact constraint or
        /// index name Up used. If a name changes in Up but not here, the rollback points at an
        /// object that doesn't exist. Values in the three columns are lost when the columns are
        /// dropped. Reapplying Up brings AccountsChartCode back as 0 for every row and the other
        /// two as NULL.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys go first, because SQL Server won't drop a column that a constraint
            // still references.
            migrationBuilder.DropForeignKey(
                name: "FK_BanksAccounts_AccountsChart_AccountsChartCode",
                schema: "Acc",
                table: "BanksAccounts");

            migrationBuilder.DropForeignKey(
                name: "FK_BanksAccounts_AccountsChart_AccountsChartCodePayable",
                schema: "Acc",
                table: "BanksAccounts");

            migrationBuilder.DropForeignKey(
                name: "FK_BanksAccounts_AccountsChart_AccountsChartCodeReceivable",
                schema: "Acc",
                table: "BanksAccounts");

            // Indexes go next. SQL Server also refuses to drop a column an index covers, so these
            // must be gone before the DropColumn calls below.
            migrationBuilder.DropIndex(
                name: "IX_BanksAccounts_AccountsChartCode",
                schema: "Acc",
                table: "BanksAccounts");

            migrationBuilder.DropIndex(
                name: "IX_BanksAccounts_AccountsChartCodePayable",
                schema: "Acc",
                table: "BanksAccounts");

            migrationBuilder.DropIndex(
                name: "IX_BanksAccounts_AccountsChartCodeReceivable",
                schema: "Acc",
                table: "BanksAccounts");

            // With no constraint or index left on them, the columns can now go. EF Core's SQL
            // Server generator removes the default constraint behind AccountsChartCode's 0 as part
            // of dropping that column.
            migrationBuilder.DropColumn(
                name: "AccountsChartCode",
                schema: "Acc",
                table: "BanksAccounts");

            migrationBuilder.DropColumn(
                name: "AccountsChartCodePayable",
                schema: "Acc",
                table: "BanksAccounts");

            migrationBuilder.DropColumn(
                name: "AccountsChartCodeReceivable",
                schema: "Acc",
                table: "BanksAccounts");
        }

        /// <summary>
        /// Describes the full InventoryContext model as it stands after Up, naming entity types by
        /// string rather than by CLR type. EF Core exposes this as the migration's target model.
        /// Entities are configured in three passes. The first pass sets properties, keys, indexes
        /// and tables. The second sets relationships and owned Audit parts. The last sets the
        /// collection navigations on the principal side.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // UseIdentityColumns makes SQL Server IDENTITY the strategy for generated int keys.
            // MaxIdentifierLength 128 is SQL Server's identifier limit, and EF Core shortens any
            // generated name longer than that. The names used in Up and Down are at most 58
            // characters, so they pass unchanged.
            modelBuilder
               .UseIdentityColumns()
               .HasAnnotation("Relational:MaxIdentifierLength", 128)
               .HasAnnotation("ProductVersion", "5.0.1");

            // Lookup of application modules. Its table is mapped for queries and saves but
            // excluded from migrations, so no migration creates or alters AppModules, and queries
            // need the table to exist already. GeneralPreparation.AppModuleCode holds these codes
            // only as plain values; no relationship to this entity is configured.
            modelBuilder.Entity("DAL.Inventory.Entities.AppModule", b =>
            {
                b.Property<int>("AppModuleCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<bool>("IsLicensed")
                    .HasColumnType("bit");

                // Optional and long, up to 1000 characters. Unlike the two required names, it may
                // be null.
                b.Property<string>("LicenseNumber")
                    .HasMaxLength(1000)
                    .HasColumnType("nvarchar(1000)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.HasKey("AppModuleCode");

                b.ToTable("AppModules", t => t.ExcludeFromMigrations());
            });

            // A bill-of-materials row that links one Recipe to one ItemCard in one ItemUnit, with
            // a Quantity. BillMaterialItemContent rows hang off it. Its foreign-key columns
            // ItemCardCode, ItemUnitCode and RecipeCode are each indexed, and the three
            // relationships set up in the second pass are all required and restricting.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
            {
                b.Property<int>("BillMaterialCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                // Date uses SQL Server datetime. It keeps a time of day but rounds fractions of a
                // second to steps of about three milliseconds.
                b.Property<System.DateTime>("Date")
                    .HasColumnType("datetime");

                b.Property<bool>("IsActive")
                    .HasColumnType("bit");

                b.Property<int>("ItemCardCode")
                    .HasColumnType("int");

                b.Property<int>("ItemUnitCode")
                    .HasColumnType("int");

                // Quantity is SQL float, an 8-byte double. A value such as 0.25 is stored exactly,
                // while decimal fractions like 0.1 are held approximately.
                b.Property<double>("Quantity")
                    .HasColumnType("float");

                b.Property<int>("RecipeCode")
                    .HasColumnType("int");

                b.Property<int>("SerialNo")
                    .HasMaxLength(100)
                    .HasColumnType("int");

                b.HasKey("BillMaterialCode");

                b.HasIndex("ItemCardCode");

                b.HasIndex("ItemUnitCode");

                b.HasIndex("RecipeCode");

                b.ToTable("BillMaterial","Inv");
            });

            // One component line of a BillMaterial: an item, its unit and a quantity.
            // BillMaterialCode ties it to its parent through a restricting link, so a BillMaterial
            // with content lines can't be deleted until those lines are gone.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterialItemContent", b =>
            {
                b.Property<int>("BillMaterialItemContentCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

                b.ToTable("BillMaterialItemContent","Inv");
            });

            // Financial branch master data; stores refer to it through an optional
            // FinancialBranchCode. BranchSerial is required and up to 50 characters, but it has no
            // unique index, so the database accepts duplicates.
            modelBuilder.Entity("DAL.Inventory.Entities.FinancialBranch", b =>
            {
                b.Property<int>("FinancialBranchCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(250)
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("BranchSerial")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(250)
                    .HasColumnType("nvarchar(250)");

                b.HasKey("FinancialBranchCode");

                b.ToTable("FinancialBranches","Inv");
            });

            // Join rows between AccountsChart and TaxesType, with both foreign-key columns
            // indexed. The relationships set up later name no delete behaviour. Because they are
            // required, EF Core's convention makes them cascade, so deleting a row on either side
            // deletes its join rows.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountChartTaxesType", b =>
            {
                // The key's CLR type is int?, but as a primary key the column is NOT NULL in the
                // database. IDENTITY fills it on insert, and a new entity's value stays null in
                // memory until SaveChanges reads back the generated number.
                b.Property<int?>("AccountChartTaxesTypeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                // AccountsChartCode is int? in code, but IsRequired makes the column NOT NULL. The
                // database rejects a row saved with it still null.
                b.Property<int?>("AccountsChartCode")
                    .IsRequired()
                    .HasColumnType("int");

                b.Property<int>("TaxesTypeCode")
                    .HasColumnType("int");

                b.HasKey("AccountChartTaxesTypeCode");

                b.HasIndex("AccountsChartCode");

                b.HasIndex("TaxesTypeCode");

                b.ToTable("AccountChartTaxesTypes","Acc");
            });

            // The chart of accounts, one row per account, arranged as a tree through the optional
            // ParentId, which points at another AccountsChart row. Each account must name a
            // CostCenterStatus and a FollowList and may name a CostCenterChart. Bank accounts,
            // safes, tax types and the tax join rows all point here; the collection navigations at
            // the end of the model list them.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountsChart", b =>
            {
                b.Property<int>("AccountsChartCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                // Nullable, so an account may have no cost center. Its restricting relationship
                // stops a cost center that accounts use from being deleted.
                b.Property<int?>("CostCenterChartCode")
                    .HasColumnType("int");

                b.Property<int>("CostCenterStatusCode")
                    .HasColumnType("int");

                b.Property<int>("FollowListCode")
                    .HasColumnType("int");

                // IsMain has a database default of true, and it is also ValueGeneratedOnAdd. EF
                // Core leaves such a column out of an INSERT while the property holds the CLR
                // default false. So a new row comes out true whether the code left it at false or
                // set it to true, and false can only be stored by a later update.
                b.Property<bool>("IsMain")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(true);

                // The default false equals the CLR default for bool. So whether EF Core sends the
                // value or leaves the column to its default, a new row stores what the property
                // holds.
                b.Property<bool>("IsRelatedToTaxes")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(false);

                b.Property<bool>("IsVisible")
                    .HasColumnType("bit");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                // Nullable so that top-level accounts have no parent. Indexed because finding an
                // account's children filters on this column.
                b.Property<int?>("ParentId")
                    .HasColumnType("int");

                // SerialNo is required and up to 100 characters. The unique index below allows no
                // two accounts the same serial, so an insert with a duplicate fails at the
                // database.
                b.Property<string>("SerialNo")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.HasKey("AccountsChartCode");

                b.HasIndex("CostCenterChartCode");

                b.HasIndex("CostCenterStatusCode");

                b.HasIndex("FollowListCode");

                b.HasIndex("ParentId");

                // Enforces the one-serial-per-account rule. SerialNo is required, so there is no
                // NULL case and the index needs no filter.
                b.HasIndex("SerialNo")
                    .IsUnique();

                b.ToTable("AccountsChart","Acc");
            });

            // Bank master data with required English and Arabic names and a required SwiftCode of
            // up to 200 characters. Bank accounts refer to it through the required BankCode.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Bank", b =>
            {
                b.Property<int>("BankCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                // Same default-true mechanism as AccountsChart.IsMain: a new bank is stored
                // visible, and only a later update can hide it.
                b.Property<bool>("IsVisible")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(true);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<string>("SwiftCode")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("nvarchar(200)");

                b.HasKey("BankCode");

                b.ToTable("Banks","Acc");
            });

            // Bank accounts, each tied to one Bank and carrying a currency code. The three
            // AccountsChart columns here are the ones Up adds, with the same int and int? shapes
            // and the same indexes, so this entry agrees with what the database holds after Up.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.BanksAccount", b =>
            {
                b.Property<int>("BanksAccountCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("AccountNumber")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("nvarchar(200)");

                // int, not int?, matching the NOT NULL column Up adds with default 0. A bank
                // account with no chart link can't be expressed here.
                b.Property<int>("AccountsChartCode")
                    .HasColumnType("int");

                // int? for the payable and receivable codes matches the nullable columns Up adds,
                // so either link may be absent.
                b.Property<int?>("AccountsChartCodePayable")
                    .HasColumnType("int");

                b.Property<int?>("AccountsChartCodeReceivable")
                    .HasColumnType("int");

                b.Property<int>("BankCode")
                    .HasColumnType("int");

                // CurrencyCode has no relationship configured in this model, so the database
                // places no check on its values.
                b.Property<int>("CurrencyCode")
                    .HasColumnType("int");

                // New bank accounts are stored visible by the same default-true mechanism as
                // AccountsChart.IsMain.
                b.Property<bool>("IsVisible")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(true);

                b.HasKey("BanksAccountCode");

                // One single-column index per foreign key. The first three are the
                // IX_BanksAccounts_* indexes Up creates, and BankCode's index backs the Bank
                // relationship.
                b.HasIndex("AccountsChartCode");

                b.HasIndex("AccountsChartCodePayable");

                b.HasIndex("AccountsChartCodeReceivable");

                b.HasIndex("BankCode");

                b.ToTable("BanksAccounts","Acc");
            });

            // Cost-center chart, built as a tree the same way as AccountsChart. It has a nullable
            // ParentId pointing at another row, a unique required SerialNo of up to 100
            // characters, and IsMain defaulting to true on insert. Accounts refer to a cost center
            // through the optional AccountsChart.CostCenterChartCode.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", b =>
            {
                b.Property<int>("CostCenterChartCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<bool>("IsMain")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(true);

                b.Property<bool>("IsVisible")
                    .HasColumnType("bit");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<int?>("ParentId")
                    .HasColumnType("int");

                b.Property<string>("SerialNo")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.HasKey("CostCenterChartCode");

                b.HasIndex("ParentId");

                b.HasIndex("SerialNo")
                    .IsUnique();

                b.ToTable("CostCenterChart","Acc");
            });

            // A small lookup of names that each AccountsChart row must name through
            // CostCenterStatusCode. The restricting link stops a status in use from being deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterStatus", b =>
            {
                b.Property<int>("CostCenterStatusCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.HasKey("CostCenterStatusCode");

                b.ToTable("CostCenterStatus","Acc");
            });

            // A lookup that each AccountsChart row must name through FollowListCode, so deleting a
            // list still named by an account is refused. PostToNextYear is a plain flag with no
            // default.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.FollowList", b =>
            {
                b.Property<int>("FollowListCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<bool>("PostToNextYear")
                    .HasColumnType("bit");

                b.HasKey("FollowListCode");

                b.ToTable("FollowList","Acc");
            });

            // Pairs an AppModuleCode with an optional JournalTypeCode. Only JournalTypeCode is a
            // foreign key. AppModuleCode is a plain int with no link to AppModules, whose table
            // migrations don't manage.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.GeneralPreparation", b =>
            {
                b.Property<int>("GeneralPreparationCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int>("AppModuleCode")
                    .HasColumnType("int");

                b.Property<int?>("JournalTypeCode")
                    .HasColumnType("int");

                b.HasKey("GeneralPreparationCode");

                b.HasIndex("JournalTypeCode");

                b.ToTable("GeneralPreparations","Acc");
            });

            // Journal types with names and a required SerialNo of up to 100 characters. Unlike
            // AccountsChart.SerialNo, this serial has no unique index.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalType", b =>
            {
                b.Property<int>("JournalTypeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<string>("SerialNo")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.HasKey("JournalTypeCode");

                b.ToTable("JournalType","Acc");
            });

            // A safe linked to one AccountsChart row through an indexed, required and restricting
            // AccountsChartCode. IsVisible defaults to true on insert.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Safe", b =>
            {
                b.Property<int>("SafeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int>("AccountsChartCode")
                    .HasColumnType("int");

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<bool>("IsVisible")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(true);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.HasKey("SafeCode");

                b.HasIndex("AccountsChartCode");

                b.ToTable("Safes","Acc");
            });

            // Tax types, each tied to a required AccountsChart row. That relationship names no
            // delete behaviour, so by convention it cascades: deleting the account deletes its tax
            // types.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.TaxesType", b =>
            {
                b.Property<int>("TaxesTypeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int>("AccountsChartCode")
                    .HasColumnType("int");

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                b.Property<bool>("IsVisible")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(true);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("nvarchar(150)");

                // TaxValue is SQL real, a 4-byte float matching C# float, with about seven
                // significant digits. A value like 14.0 is exact, while 0.14 is stored
                // approximately.
                b.Property<float>("TaxValue")
                    .HasColumnType("real");

                b.HasKey("TaxesTypeCode");

                b.HasIndex("AccountsChartCode");

                b.ToTable("TaxesType","Acc");
            });

            // The item master. Four required lookups (category, group, type and nature) are each
            // indexed and restricting, and most other item tables point back here. DescriptionAr
            // and DescriptionEn are required. Limits such as DemandLimit, MinimumUnit and
            // MaximumUnit are optional doubles that may be null.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
            {
                b.Property<int>("ItemCardCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(250)
                    .HasColumnType("nvarchar(250)");

                // Nullable double, like the other quantity limits on the item, so a missing value
                // is stored as NULL rather than 0.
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

                // nvarchar(450) rather than nvarchar(max), because an nvarchar(max) column can't
                // be an index key. 450 characters at 2 bytes each is 900 bytes, SQL Server's
                // classic clustered key size limit, so the unique index below can be built.
                b.Property<string>("ItemCardSerial")
                    .HasColumnType("nvarchar(450)");

                b.Property<int>("ItemCategoryCode")
                    .HasColumnType("int");

                b.Property<int>("ItemGroupCode")
                    .HasColumnType("int");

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

                b.Property<bool>("ShowInRequest")
                    .HasColumnType("bit");

                b.Property<double?>("SlackPeriod")
                    .HasColumnType("float");

                b.Property<int>("SortNo")
                    .HasColumnType("int");

                b.HasKey("ItemCardCode");

                // Unique but filtered to non-null values. Without the filter, SQL Server would
                // allow only one item with a NULL ItemCardSerial, since a unique index treats
                // NULLs as equal. With the filter, any number of items may lack a serial, and each
                // serial given stays unique.
                b.HasIndex("ItemCardSerial")
                    .IsUnique()
                    .HasFilter("[ItemCardSerial] IS NOT NULL");

                b.HasIndex("ItemCategoryCode");

                b.HasIndex("ItemGroupCode");

                b.HasIndex("ItemTypeCode");

                b.HasIndex("NatureItemCode");

                b.ToTable("ItemCard","Inv");
            });

            // Links an item to an alternative item. Only ItemCardCode is a foreign key.
            // AlternativeItemCardCode is a plain int, so the database doesn't check that it names
            // an existing item, and no unique index prevents the same pair appearing twice.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
            {
                b.Property<int>("ItemCardAlternativeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int>("AlternativeItemCardCode")
                    .HasColumnType("int");

                b.Property<int>("ItemCardCode")
                    .HasColumnType("int");

                b.HasKey("ItemCardAlternativeCode");

                b.HasIndex("ItemCardCode");

                b.ToTable("ItemCardAlternative","Inv");
            });

            // The units an item is handled in, each with a Factor and purchase and sell prices. No
            // unique index covers ItemCardCode with ItemUnitCode, so one unit can appear twice for
            // an item. IsDefault is a plain flag that the schema doesn't limit to one row per
            // item.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnit", b =>
            {
                b.Property<int>("ItemCardUnitCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // Bar codes for an item in a given unit. BarCode is nvarchar(max), so it can't be an
            // index key: the database doesn't block duplicates, and a search by bar code has no
            // index to use.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnitBarCode", b =>
            {
                b.Property<int>("ItemCardUnitBarCodeId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // Item category lookup with required names of up to 250 characters.
            // ItemCard.ItemCategoryCode must name one of these.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
            {
                b.Property<int>("ItemCategoryCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // Item groups. ParentId is a nullable int with no relationship configured. Unlike in
            // the account charts, the database neither indexes it nor checks that it names an
            // existing group.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
            {
                b.Property<int>("ItemGroupCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

                b.ToTable("ItemGroup","Inv");
            });

            // Item types, shaped like ItemGroup, including a ParentId that has no foreign key
            // either.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
            {
                b.Property<int>("ItemTypeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // Units of measure. ItemUnit is the principal of many restricting relationships, from
            // bill-of-materials lines to stocktaking and store transaction lines, so a unit used
            // anywhere can't be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
            {
                b.Property<int>("ItemUnitCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // Nature-of-item lookup; ItemCard.NatureItemCode must name one of these.
            modelBuilder.Entity("DAL.Inventory.Entities.NatureItem", b =>
            {
                b.Property<int>("NatureItemCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // Purchase order headers, each for one required Supplier.
            // ConslidatedPurchasesRequestCode and PurchasesQuotationCode are nullable ints with no
            // relationships, so the database checks them against no table.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrder", b =>
            {
                b.Property<int>("PurchasesOrderCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int?>("ConslidatedPurchasesRequestCode")
                    .HasColumnType("int");

                b.Property<string>("Notes")
                    .HasColumnType("nvarchar(max)");

                // SQL date drops any time of day: a DateTime holding 14:30 reads back as midnight
                // of the same day. ShipmentDate below works the same way.
                b.Property<System.DateTime>("PurchasesOrderDate")
                    .HasColumnType("date");

                b.Property<int?>("PurchasesQuotationCode")
                    .HasColumnType("int");

                b.Property<System.DateTime>("ShipmentDate")
                    .HasColumnType("date");

                // A byte stored as tinyint, holding 0 to 255. StatusBy, StatusComment and
                // StatusDate are all optional, and no constraint ties them to Status or to each
                // other.
                b.Property<byte>("Status")
                    .HasColumnType("tinyint");

                b.Property<int?>("StatusBy")
                    .HasColumnType("int");

                b.Property<string>("StatusComment")
                    .HasMaxLength(500)
                    .HasColumnType("nvarchar(500)");

                b.Property<System.DateTime?>("StatusDate")
                    .HasColumnType("datetime");

                b.Property<int>("SupplierCode")
                    .HasColumnType("int");

                b.HasKey("PurchasesOrderCode");

                b.HasIndex("SupplierCode");

                b.ToTable("PurchasesOrders","Inv");
            });

            // Order lines. Item, unit and PurchasesOrder are each required and restricting, so an
            // order with lines can't be deleted until its lines are.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrderDetail", b =>
            {
                b.Property<int>("PurchasesOrderDetailCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int>("ItemCardCode")
                    .HasColumnType("int");

                b.Property<int>("ItemUnitCode")
                    .HasColumnType("int");

                b.Property<int>("PurchasesOrderCode")
                    .HasColumnType("int");

                // decimal(18,2) keeps 18 digits, 2 of them after the point, so amounts up to
                // 9999999999999999.99 fit and a third decimal place isn't kept. TotalPrice is
                // stored as given; no constraint ties it to Quantity times UnitPrice.
                b.Property<decimal>("Quantity")
                    .HasColumnType("decimal(18,2)");

                b.Property<byte>("Status")
                    .HasColumnType("tinyint");

                b.Property<int?>("StatusBy")
                    .HasColumnType("int");

                b.Property<string>("StatusComment")
                    .HasMaxLength(500)
                    .HasColumnType("nvarchar(500)");

                b.Property<System.DateTime?>("StatusDate")
                    .HasColumnType("datetime");

                b.Property<decimal>("TotalPrice")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("UnitPrice")
                    .HasColumnType("decimal(18,2)");

                b.HasKey("PurchasesOrderDetailCode");

                b.HasIndex("ItemCardCode");

                b.HasIndex("ItemUnitCode");

                b.HasIndex("PurchasesOrderCode");

                b.ToTable("PurchasesOrderDetails","Inv");
            });

            // Quotation headers, shaped like order headers but with a required
            // ConslidatedPurchasesRequestCode, again with no relationship behind it.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotation", b =>
            {
                b.Property<int>("PurchasesQuotationCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int>("ConslidatedPurchasesRequestCode")
                    .HasColumnType("int");

                b.Property<string>("Notes")
                    .HasColumnType("nvarchar(max)");

                b.Property<System.DateTime>("PurchasesQuotationDate")
                    .HasColumnType("date");

                b.Property<System.DateTime>("ShipmentDate")
                    .HasColumnType("date");

                b.Property<int>("SupplierCode")
                    .HasColumnType("int");

                b.HasKey("PurchasesQuotationCode");

                b.HasIndex("SupplierCode");

                b.ToTable("PurchasesQuotations","Inv");
            });

            // Quotation lines, built like order lines: restricting on item, unit and quotation,
            // with the same decimal(18,2) amounts.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotationDetail", b =>
            {
                b.Property<int>("PurchasesQuotationDetailCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int>("ItemCardCode")
                    .HasColumnType("int");

                b.Property<int>("ItemUnitCode")
                    .HasColumnType("int");

                b.Property<int>("PurchasesQuotationCode")
                    .HasColumnType("int");

                b.Property<decimal>("Quantity")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("TotalPrice")
                    .HasColumnType("decimal(18,2)");

                b.Property<decimal>("UnitPrice")
                    .HasColumnType("decimal(18,2)");

                b.HasKey("PurchasesQuotationDetailCode");

                b.HasIndex("ItemCardCode");

                b.HasIndex("ItemUnitCode");

                b.HasIndex("PurchasesQuotationCode");

                b.ToTable("PurchasesQuotationDetails","Inv");
            });

            // Recipes that BillMaterial rows belong to. As with AccountChartTaxesType, the key is
            // int? in code and a NOT NULL IDENTITY column in the database.
            modelBuilder.Entity("DAL.Inventory.Entities.Recipe", b =>
            {
                b.Property<int?>("RecipeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // User records. Every string here is optional nvarchar(max), including UserName and
            // Password, so the schema enforces neither length nor uniqueness of a user name.
            // SecurityGroupCode, EmployeeCode, DefaultMenuCode and UserTypeCode have no
            // relationships.
            modelBuilder.Entity("DAL.Inventory.Entities.SecurityUser", b =>
            {
                b.Property<int>("SecurityUserCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

                // No schema is given, so the table sits in the database's default schema rather
                // than Inv or Acc. SystemMenu is mapped the same way.
                b.ToTable("SecurityUser");
            });

            // One counted line of a stocktaking: item, unit, book and actual balances, and a
            // Difference, all doubles. Difference is stored as given; the schema doesn't derive it
            // from the other two.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingDetail", b =>
            {
                b.Property<int>("StocktakingDetailCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<double>("ActualBalance")
                    .HasColumnType("float");

                b.Property<double>("BookBalance")
                    .HasColumnType("float");

                b.Property<double>("Difference")
                    .HasColumnType("float");

                // Optional and date-only, so any time part is dropped on save.
                b.Property<DateTime?>("ExpireDate")
                    .HasColumnType("date");

                b.Property<int>("ItemCode")
                    .HasColumnType("int");

                b.Property<int>("StocktakingMasterCode")
                    .HasColumnType("int");

                b.Property<int>("UnitCode")
                    .HasColumnType("int");

                b.HasKey("StocktakingDetailCode");

                b.HasIndex("ItemCode");

                b.HasIndex("StocktakingMasterCode");

                b.HasIndex("UnitCode");

                b.ToTable("StocktakingDetail","Inv");
            });

            // Stocktaking header for one required Store, dated by a date-only StocktakingDate. Its
            // Audit part uses the smaller Creation type, which has no modification columns.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingMaster", b =>
            {
                b.Property<int>("StocktakingMasterCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<DateTime>("StocktakingDate")
                    .HasColumnType("date");

                b.Property<int>("StoreCode")
                    .HasColumnType("int");

                b.HasKey("StocktakingMasterCode");

                b.HasIndex("StoreCode");

                b.ToTable("StocktakingMaster","Inv");
            });

            // Stores. The optional FinancialBranchCode is the only foreign key; ParentId,
            // AccountCode and CostCenterCode are plain ints with no relationships. StoreSerial is
            // nvarchar(450) for the same index-key reason as ItemCardSerial.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
            {
                b.Property<int>("StoreCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int?>("AccountCode")
                    .HasColumnType("int");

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

                b.Property<int?>("FinancialBranchCode")
                    .HasColumnType("int");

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

                b.HasIndex("FinancialBranchCode");

                // Filtered like ItemCard's serial index: any number of stores may have no serial,
                // and each serial given must be unique.
                b.HasIndex("StoreSerial")
                    .IsUnique()
                    .HasFilter("[StoreSerial] IS NOT NULL");

                b.ToTable("Store","Inv");
            });

            // Weighted average cost per item and store over time. There is no generated key. The
            // composite key makes each row one item at one store at one TransactionDate, so
            // storing the same triple twice fails.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreItemWeightedAverageCost", b =>
            {
                b.Property<int>("ItemCardCode")
                    .HasColumnType("int");

                b.Property<int>("StoreCode")
                    .HasColumnType("int");

                // datetime2 keeps 100-nanosecond precision, unlike the datetime columns elsewhere.
                // Two entries for the same item and store a few milliseconds apart therefore stay
                // distinct keys.
                b.Property<DateTime>("TransactionDate")
                    .HasColumnType("datetime2");

                b.Property<double>("WeightedAverageCost")
                    .HasColumnType("float");

                // The key's column order is ItemCardCode, StoreCode, TransactionDate, so its index
                // serves lookups by item, or by item and store. A lookup by StoreCode alone can't
                // use it, which is why StoreCode gets its own index below.
                b.HasKey("ItemCardCode", "StoreCode", "TransactionDate");

                b.HasIndex("StoreCode");

                b.ToTable("StoreItemWeightedAverageCost","Inv");
            });

            // Read model with columns named after both master and detail records, such as
            // MasterTransactionStatus and DetailTransactionStatus. It is keyed by the detail code
            // and has no indexes or relationships configured here.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransaction", b =>
            {
                b.Property<int>("StoreTransactionDetailCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int?>("AccountCode")
                    .HasColumnType("int");

                b.Property<int?>("CostCenterCode")
                    .HasColumnType("int");

                b.Property<byte>("DetailTransactionStatus")
                    .HasColumnType("tinyint");

                b.Property<int?>("DetailTransactionStatusBy")
                    .HasColumnType("int");

                b.Property<DateTime?>("DetailTransactionStatusDate")
                    .HasColumnType("datetime2");

                b.Property<DateTime?>("ExpireDate")
                    .HasColumnType("datetime2");

                b.Property<int>("Indicator")
                    .HasColumnType("int");

                b.Property<int>("ItemCode")
                    .HasColumnType("int");

                b.Property<byte>("MasterTransactionStatus")
                    .HasColumnType("tinyint");

                b.Property<int?>("MasterTransactionStatusBy")
                    .HasColumnType("int");

                b.Property<DateTime?>("MasterTransactionStatusDate")
                    .HasColumnType("datetime2");

                b.Property<double>("Quantity")
                    .HasColumnType("float");

                b.Property<int>("StoreCode")
                    .HasColumnType("int");

                b.Property<int>("StoreTransactionMasterCode")
                    .HasColumnType("int");

                b.Property<int>("StoreTransactionMasterSerial")
                    .HasColumnType("int");

                b.Property<int?>("SupplierCode")
                    .HasColumnType("int");

                b.Property<DateTime>("TransactionDate")
                    .HasColumnType("datetime2");

                b.Property<int>("TransactionStoreCode")
                    .HasColumnType("int");

                b.Property<int>("TransactionTypeCode")
                    .HasColumnType("int");

                b.Property<int>("UnitCode")
                    .HasColumnType("int");

                b.Property<double>("UnitPrice")
                    .HasColumnType("float");

                b.HasKey("StoreTransactionDetailCode");

                // The table mapping is excluded from migrations, and the entity is also mapped to
                // the INV.StoreTransactions view, so queries read from the view. No migration
                // creates or changes either object, so the view has to exist in the database
                // already.
                b.ToTable("StoreTransactions", t => t.ExcludeFromMigrations());

                b.ToView("StoreTransactions", "INV");
            });

            // Transaction lines. Item, unit, store and master are required and restricting. Each
            // line has its own status, status user, comment and date, separate from the master's,
            // and TransactionStatus is a tinyint from 0 to 255.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionDetail", b =>
            {
                b.Property<int>("StoreTransactionDetailCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<double?>("AdditionalUnit")
                    .HasColumnType("float");

                b.Property<DateTime?>("ExpireDate")
                    .HasColumnType("date");

                b.Property<int>("Indicator")
                    .HasColumnType("int");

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

                b.Property<byte>("TransactionStatus")
                    .HasColumnType("tinyint");

                b.Property<int?>("TransactionStatusBy")
                    .HasColumnType("int");

                b.Property<string>("TransactionStatusComment")
                    .HasMaxLength(500)
                    .HasColumnType("nvarchar(500)");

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

                b.ToTable("StoreTransactionDetail","Inv");
            });

            // Transaction headers. Store and transaction type are required. Purchase order,
            // stocktaking and supplier are optional and restricting, so a header may stand alone
            // or point at any of them. StoreTransactionMasterSerial has no unique index.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
            {
                b.Property<int>("StoreTransactionMasterCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

                b.Property<string>("DocumentNo")
                    .HasColumnType("nvarchar(max)");

                b.Property<int?>("MasterRequestCode")
                    .HasColumnType("int");

                b.Property<int?>("PurchasesOrderCode")
                    .HasColumnType("int");

                b.Property<int?>("StocktakingMasterCode")
                    .HasColumnType("int");

                b.Property<int>("StoreTransactionMasterSerial")
                    .HasColumnType("int");

                b.Property<int?>("SupplierCode")
                    .HasColumnType("int");

                // Date-only, so the header keeps the day of the transaction and no time.
                b.Property<DateTime>("TransactionDate")
                    .HasColumnType("date");

                b.Property<byte>("TransactionStatus")
                    .HasColumnType("tinyint");

                b.Property<int?>("TransactionStatusBy")
                    .HasColumnType("int");

                b.Property<string>("TransactionStatusComment")
                    .HasMaxLength(500)
                    .HasColumnType("nvarchar(500)");

                b.Property<DateTime?>("TransactionStatusDate")
                    .HasColumnType("datetime");

                b.Property<int>("TransactionStoreCode")
                    .HasColumnType("int");

                b.Property<int>("TransactionTypeCode")
                    .HasColumnType("int");

                b.HasKey("StoreTransactionMasterCode");

                b.HasIndex("PurchasesOrderCode");

                b.HasIndex("StocktakingMasterCode");

                b.HasIndex("SupplierCode");

                b.HasIndex("TransactionStoreCode");

                b.HasIndex("TransactionTypeCode");

                b.ToTable("StoreTransactionMaster","Inv");
            });

            // Grants a user access to a Store. StoreCode is a restricting foreign key.
            // SecurityUserCode isn't linked to SecurityUser, and no unique index stops the same
            // user and store appearing twice.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
            {
                b.Property<int>("StoreUserPrivilegeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int>("SecurityUserCode")
                    .HasColumnType("int");

                b.Property<int>("StoreCode")
                    .HasColumnType("int");

                b.HasKey("StoreUserPrivilegeCode");

                b.HasIndex("StoreCode");

                b.ToTable("StoreUserPrivilege","Inv");
            });

            // Suppliers, each in a required SupplierGroup. AccountNoCode is a plain nullable int.
            // SupplierSerial is nvarchar(450) so the filtered unique index below can cover it.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
            {
                b.Property<int>("SupplierCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

                // Filtered as on ItemCard: without the filter, only one supplier could have a NULL
                // serial.
                b.HasIndex("SupplierSerial")
                    .IsUnique()
                    .HasFilter("[SupplierSerial] IS NOT NULL");

                b.ToTable("Supplier","Inv");
            });

            // Contacts for a supplier. PersonName and Phone1 are required; the other fields are
            // optional, all nvarchar(max). The restricting link means a supplier with contacts
            // can't be deleted until they're removed.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierContactData", b =>
            {
                b.Property<int>("SupplierContactDataCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

                b.ToTable("SupplierContactData","Inv");
            });

            // Supplier groups, each with an optional AccountCode that this model doesn't link to
            // AccountsChart.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
            {
                b.Property<int>("SupplierGroupCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<int?>("AccountCode")
                    .HasColumnType("int");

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

            // Rows carrying account, cost center, amount and sync state, optionally tied to a
            // StoreTransactionMaster. AccountCode and CostCenterCode are strings of up to 50
            // characters here, not ints as in other tables.
            modelBuilder.Entity("DAL.Inventory.Entities.SyncJournal", b =>
            {
                b.Property<int>("SyncJournalCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("AccountCode")
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                // Nullable decimal(18,2): an amount may be absent, and any amount present keeps
                // two decimal places.
                b.Property<decimal?>("Amount")
                    .HasColumnType("decimal(18,2)");

                b.Property<string>("CostCenterCode")
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

                b.Property<int?>("FinancialBranchCode")
                    .HasColumnType("int");

                b.Property<byte?>("IndicatorType")
                    .HasColumnType("tinyint");

                // Defaults to false, the same as the CLR default, so a new row stores what the
                // property holds.
                b.Property<bool>("IsSynced")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bit")
                    .HasDefaultValue(false);

                // At most one character; a longer string fails when saved.
                b.Property<string>("LineType")
                    .HasMaxLength(1)
                    .HasColumnType("nvarchar(1)");

                b.Property<string>("Notes")
                    .HasMaxLength(500)
                    .HasColumnType("nvarchar(500)");

                b.Property<int?>("StoreTransactionMasterCode")
                    .HasColumnType("int");

                b.Property<DateTime?>("SyncDateTime")
                    .HasColumnType("datetime");

                b.Property<DateTime?>("TransactionDate")
                    .HasColumnType("date");

                b.Property<int?>("TransactionTypeCode")
                    .HasColumnType("int");

                b.HasKey("SyncJournalCode");

                b.HasIndex("StoreTransactionMasterCode");

                b.ToTable("SyncJournals","Inv");
            });

            // Menu entries with controller, action and HTTP method names, a nullable ParentID and
            // a Sequence. ParentID has no relationship, so the database doesn't check it. Like
            // SecurityUser, the table is in the default schema.
            modelBuilder.Entity("DAL.Inventory.Entities.SystemMenu", b =>
            {
                b.Property<int>("SystemMenuCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // Transaction types, with names, an optional Color of up to 50 characters, and two
            // byte fields, IndicatorType and ShownPrice, each ranging from 0 to 255. Store
            // transaction headers and user privileges both point here.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
            {
                b.Property<int>("TransactionTypeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

                b.Property<string>("Arabic_Name")
                    .IsRequired()
                    .HasMaxLength(250)
                    .HasColumnType("nvarchar(250)");

                b.Property<string>("Color")
                    .HasMaxLength(50)
                    .HasColumnType("nvarchar(50)");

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

            // Per-user rights on a transaction type, CanEdit and ViewPrice. TransactionTypeCode is
            // a restricting foreign key; SecurityUserCode is a plain int.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
            {
                b.Property<int>("TransactionTypeUserPrivilegeCode")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .UseIdentityColumn();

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

            // Second pass: relationships and owned Audit parts are declared here, after every
            // entity's properties are in place. Each of BillMaterial's three links is required and
            // restricting, so its item, unit or recipe can't be deleted while referenced.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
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

                // Audit is an owned CreateModify value stored in the owner's table. Its key is the
                // owner's BillMaterialCode, so a BillMaterial and its audit values form one row.
                // No column names are set, so by EF Core's convention the columns are named after
                // the navigation, as in Audit_CreatedBy. The same block recurs for many entities
                // below.
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("BillMaterialCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        // The shared key column is the owner's IDENTITY column, so the owned side
                        // repeats seed 1 and increment 1: the first BillMaterial gets 1 and the
                        // next 2.
                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("BillMaterialCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("BillMaterialCode");

                        // Mapped to the owner's own table, BillMaterial. This is table splitting,
                        // not a separate audit table.
                        b1.ToTable("BillMaterial");

                        // The owned part's key is also its link to the owner. There is no separate
                        // audit row, so deleting the BillMaterial deletes its audit values with
                        // it.
                        b1.WithOwner()
                            .HasForeignKey("BillMaterialCode");
                    });

                // Declaring Audit as a navigation lets EF Core load it with its owner; owned parts
                // come along in every query of the owning entity.
                b.Navigation("Audit");

                b.Navigation("ItemCard");

                b.Navigation("ItemUnit");

                b.Navigation("Recipe");
            });

            // All three links are required and restricting: deleting a BillMaterial, an item or a
            // unit fails while content lines refer to it.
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

                b.Navigation("BillMaterial");

                b.Navigation("ItemCard");

                b.Navigation("ItemUnit");
            });

            // FinancialBranch has no outgoing links, only its Audit part, which is stored in
            // FinancialBranches.
            modelBuilder.Entity("DAL.Inventory.Entities.FinancialBranch", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("FinancialBranchCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("FinancialBranchCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("FinancialBranchCode");

                        b1.ToTable("FinancialBranches");

                        b1.WithOwner()
                            .HasForeignKey("FinancialBranchCode");
                    });

                b.Navigation("Audit");
            });

            // Neither relationship names OnDelete. Being required, both take EF Core's default
            // Cascade, so the database removes join rows when their account or tax type is
            // deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountChartTaxesType", b =>
            {
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountCharttNavigation")
                    .WithMany("AccountChartTaxesTypeNavigation")
                    .HasForeignKey("AccountsChartCode")
                    .IsRequired();

                b.HasOne("DAL.Inventory.Entities.GenerlLedger.TaxesType", "TaxesTypeNavigation")
                    .WithMany("AccountChartTaxesTypeNavigation")
                    .HasForeignKey("TaxesTypeCode")
                    .IsRequired();

                b.Navigation("AccountCharttNavigation");

                b.Navigation("TaxesTypeNavigation");
            });

            // AccountsChart's outgoing links: an optional CostCenterChart and a required
            // CostCenterStatus and FollowList, all restricting, plus the optional parent link that
            // builds the tree.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountsChart", b =>
            {
                // Optional and restricting: an account may have no cost center, and a cost center
                // that accounts use can't be deleted.
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", "CostCenterChartNavigation")
                    .WithMany("AccountsChartNavigation")
                    .HasForeignKey("CostCenterChartCode")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterStatus", "CostCenterStatusNavigation")
                    .WithMany("AccountsChartNavigation")
                    .HasForeignKey("CostCenterStatusCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("DAL.Inventory.Entities.GenerlLedger.FollowList", "FollowListNavigation")
                    .WithMany("AccountsChartNavigation")
                    .HasForeignKey("FollowListCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // A self-reference with no OnDelete, so, being optional, it gets EF Core's
                // ClientSetNull default. The database refuses to delete a parent whose children
                // still point at it. For children loaded in the same context, EF Core first sets
                // ParentId to null, so the delete can go through.
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "ParentNavigation")
                    .WithMany("AccountsChartNavigation")
                    .HasForeignKey("ParentId");

                // AccountsChart's audit values live in the AccountsChart table itself, keyed by
                // AccountsChartCode.
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("AccountsChartCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("AccountsChartCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("AccountsChartCode");

                        b1.ToTable("AccountsChart");

                        b1.WithOwner()
                            .HasForeignKey("AccountsChartCode");
                    });

                b.Navigation("Audit");

                b.Navigation("CostCenterChartNavigation");

                b.Navigation("CostCenterStatusNavigation");

                b.Navigation("FollowListNavigation");

                b.Navigation("ParentNavigation");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Bank", b =>
            {
                // Bank's audit values are stored in the Banks table, keyed by BankCode.
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("BankCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("BankCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("BankCode");

                        b1.ToTable("Banks");

                        b1.WithOwner()
                            .HasForeignKey("BankCode");
                    });

                b.Navigation("Audit");
            });

            // The model side of this migration: three relationships from BanksAccount to
            // AccountsChart, plus the link to Bank. Each of the three has its own navigation pair,
            // so EF Core can tell them apart.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.BanksAccount", b =>
            {
                // Required and restricting, matching the NOT NULL column and the Restrict on the
                // first foreign key in Up.
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartCodeNavigation")
                    .WithMany("AccountsChartCodes")
                    .HasForeignKey("AccountsChartCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // The payable and receivable links have no IsRequired, matching their nullable
                // columns, and their Restrict corresponds to the ReferentialAction.Restrict in Up.
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartCodePayableNavigation")
                    .WithMany("AccountsChartCodePayables")
                    .HasForeignKey("AccountsChartCodePayable")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartCodeReceivableNavigation")
                    .WithMany("AccountsChartCodeReceivables")
                    .HasForeignKey("AccountsChartCodeReceivable")
                    .OnDelete(DeleteBehavior.Restrict);

                // This link names no delete behaviour, so, being required, it cascades: deleting a
                // Bank deletes its bank accounts.
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.Bank", "Bank")
                    .WithMany("BankAccounts")
                    .HasForeignKey("BankCode")
                    .IsRequired();

                b.Navigation("AccountsChartCodeNavigation");

                b.Navigation("AccountsChartCodePayableNavigation");

                b.Navigation("AccountsChartCodeReceivableNavigation");

                b.Navigation("Bank");
            });

            // Same parent link as AccountsChart, optional with ClientSetNull by default. The
            // database refuses to delete a cost center with children unless EF Core first nulls
            // ParentId on tracked children.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", b =>
            {
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", "ParentNavigation")
                    .WithMany("CostCenterChartNavigation")
                    .HasForeignKey("ParentId");

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("CostCenterChartCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("CostCenterChartCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("CostCenterChartCode");

                        b1.ToTable("CostCenterChart");

                        b1.WithOwner()
                            .HasForeignKey("CostCenterChartCode");
                    });

                b.Navigation("Audit");

                b.Navigation("ParentNavigation");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterStatus", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("CostCenterStatusCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("CostCenterStatusCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("CostCenterStatusCode");

                        b1.ToTable("CostCenterStatus");

                        b1.WithOwner()
                            .HasForeignKey("CostCenterStatusCode");
                    });

                b.Navigation("Audit");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.FollowList", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("FollowListCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("FollowListCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("FollowListCode");

                        b1.ToTable("FollowList");

                        b1.WithOwner()
                            .HasForeignKey("FollowListCode");
                    });

                b.Navigation("Audit");
            });

            // Optional and restricting: a preparation may lack a journal type, and a journal type
            // in use can't be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.GeneralPreparation", b =>
            {
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.JournalType", "JournalTypeNavigation")
                    .WithMany("GeneralPreparationNavigation")
                    .HasForeignKey("JournalTypeCode")
                    .OnDelete(DeleteBehavior.Restrict);

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("GeneralPreparationCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("GeneralPreparationCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("GeneralPreparationCode");

                        b1.ToTable("GeneralPreparations");

                        b1.WithOwner()
                            .HasForeignKey("GeneralPreparationCode");
                    });

                b.Navigation("Audit");

                b.Navigation("JournalTypeNavigation");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalType", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("JournalTypeCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("JournalTypeCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("JournalTypeCode");

                        b1.ToTable("JournalType");

                        b1.WithOwner()
                            .HasForeignKey("JournalTypeCode");
                    });

                b.Navigation("Audit");
            });

            // Safe's account link is required and restricting; the inverse collection on
            // AccountsChart is named Saves.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Safe", b =>
            {
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChart")
                    .WithMany("Saves")
                    .HasForeignKey("AccountsChartCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("SafeCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("SafeCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("SafeCode");

                        b1.ToTable("Safes");

                        b1.WithOwner()
                            .HasForeignKey("SafeCode");
                    });

                b.Navigation("AccountsChart");

                b.Navigation("Audit");
            });

            // No OnDelete, so this required link cascades: deleting an AccountsChart row deletes
            // its TaxesType rows, and through them their join rows.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.TaxesType", b =>
            {
                b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartNavigation")
                    .WithMany("TaxesTypes")
                    .HasForeignKey("AccountsChartCode")
                    .IsRequired();

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("TaxesTypeCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("TaxesTypeCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("TaxesTypeCode");

                        b1.ToTable("TaxesType");

                        b1.WithOwner()
                            .HasForeignKey("TaxesTypeCode");
                    });

                b.Navigation("AccountsChartNavigation");

                b.Navigation("Audit");
            });

            // All four lookups an item needs are required and restricting, so a category, group,
            // type or nature that any item uses can't be deleted.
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

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("ItemCardCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ItemCardCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");

                b.Navigation("ItemCategory");

                b.Navigation("ItemGroup");

                b.Navigation("ItemType");

                b.Navigation("NatureItem");
            });

            // Only the item side of an alternative is a relationship. Deleting an item named in
            // another row's AlternativeItemCardCode isn't blocked by the database.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
            {
                b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                    .WithMany("ItemCardAlternative")
                    .HasForeignKey("ItemCardCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("ItemCard");
            });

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

                b.Navigation("ItemCard");

                b.Navigation("ItemUnit");
            });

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

                b.Navigation("ItemCard");

                b.Navigation("ItemUnit");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("ItemCategoryCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ItemCategoryCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("ItemGroupCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ItemGroupCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("ItemTypeCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ItemTypeCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("ItemUnitCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("ItemUnitCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");
            });

            // An order's supplier is required and restricting, so a supplier with orders can't be
            // deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrder", b =>
            {
                b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                    .WithMany("PurchasesOrders")
                    .HasForeignKey("SupplierCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("PurchasesOrderCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("PurchasesOrderCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("PurchasesOrderCode");

                        b1.ToTable("PurchasesOrders");

                        b1.WithOwner()
                            .HasForeignKey("PurchasesOrderCode");
                    });

                b.Navigation("Audit");

                b.Navigation("Supplier");
            });

            // Order lines restrict on item, unit and order, so an order's lines must be removed
            // before the order.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrderDetail", b =>
            {
                b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                    .WithMany("PurchasesOrderDetails")
                    .HasForeignKey("ItemCardCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                    .WithMany("PurchasesOrderDetails")
                    .HasForeignKey("ItemUnitCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("DAL.Inventory.Entities.Purchases.PurchasesOrder", "PurchasesOrder")
                    .WithMany("PurchasesOrderDetails")
                    .HasForeignKey("PurchasesOrderCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("ItemCard");

                b.Navigation("ItemUnit");

                b.Navigation("PurchasesOrder");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotation", b =>
            {
                b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                    .WithMany("PurchasesQuotations")
                    .HasForeignKey("SupplierCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("PurchasesQuotationCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("PurchasesQuotationCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.Property<DateTime?>("ModificationDate")
                            .HasColumnType("datetime");

                        b1.Property<int?>("ModifiedBy")
                            .HasColumnType("int");

                        b1.HasKey("PurchasesQuotationCode");

                        b1.ToTable("PurchasesQuotations");

                        b1.WithOwner()
                            .HasForeignKey("PurchasesQuotationCode");
                    });

                b.Navigation("Audit");

                b.Navigation("Supplier");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotationDetail", b =>
            {
                b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                    .WithMany("PurchasesQuotationDetails")
                    .HasForeignKey("ItemCardCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                    .WithMany("PurchasesQuotationDetails")
                    .HasForeignKey("ItemUnitCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("DAL.Inventory.Entities.Purchases.PurchasesQuotation", "PurchasesQuotation")
                    .WithMany("PurchasesQuotationDetails")
                    .HasForeignKey("PurchasesQuotationCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("ItemCard");

                b.Navigation("ItemUnit");

                b.Navigation("PurchasesQuotation");
            });

            // Stocktaking lines use Item and Unit as navigation names over the ItemCode and
            // UnitCode columns. All three links are required and restricting.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingDetail", b =>
            {
                b.HasOne("DAL.Inventory.Entities.ItemCard", "Item")
                    .WithMany("StocktakingDetails")
                    .HasForeignKey("ItemCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("DAL.Inventory.Entities.StocktakingMaster", "StocktakingMaster")
                    .WithMany("StocktakingDetails")
                    .HasForeignKey("StocktakingMasterCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne("DAL.Inventory.Entities.ItemUnit", "Unit")
                    .WithMany("StocktakingDetails")
                    .HasForeignKey("UnitCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Item");

                b.Navigation("StocktakingMaster");

                b.Navigation("Unit");
            });

            // A stocktaking belongs to one store, and the link is restricting.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingMaster", b =>
            {
                b.HasOne("DAL.Inventory.Entities.Store", "Store")
                    .WithMany("StocktakingMasters")
                    .HasForeignKey("StoreCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // Creation rather than CreateModify: only CreatedBy and CreationDate, stored in
                // the StocktakingMaster row, with no columns for a modification.
                b.OwnsOne("SharedKernel.Global.Entities.Creation", "Audit", b1 =>
                    {
                        b1.Property<int>("StocktakingMasterCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("StocktakingMasterCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.HasKey("StocktakingMasterCode");

                        b1.ToTable("StocktakingMaster");

                        b1.WithOwner()
                            .HasForeignKey("StocktakingMasterCode");
                    });

                b.Navigation("Audit");

                b.Navigation("Store");
            });

            // The branch link is optional and restricting: a store may have no branch, and a
            // branch with stores can't be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
            {
                b.HasOne("DAL.Inventory.Entities.FinancialBranch", "FinancialBranch")
                    .WithMany("Stores")
                    .HasForeignKey("FinancialBranchCode")
                    .OnDelete(DeleteBehavior.Restrict);

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("StoreCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("StoreCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");

                b.Navigation("FinancialBranch");
            });

            // Both leading parts of the composite key are also foreign keys, to ItemCard and
            // Store, each required and restricting. Neither the item nor the store can be deleted
            // while cost rows refer to it.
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

                b.Navigation("ItemCard");

                b.Navigation("Store");
            });

            // Lines restrict on item, store, master and unit. With four required links, a line can
            // be inserted only once all four referenced rows exist.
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

                b.Navigation("Item");

                b.Navigation("Store");

                b.Navigation("StoreTransactionMaster");

                b.Navigation("Unit");
            });

            // The five header links. PurchasesOrder, StocktakingMaster and Supplier are optional,
            // so those columns may be null; TransactionStore and TransactionType are required.
            // Each one restricts deleting the referenced row.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
            {
                b.HasOne("DAL.Inventory.Entities.Purchases.PurchasesOrder", "PurchasesOrder")
                    .WithMany("StoreTransactionMasters")
                    .HasForeignKey("PurchasesOrderCode")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("DAL.Inventory.Entities.StocktakingMaster", "StocktakingMaster")
                    .WithMany("StoreTransactionMasters")
                    .HasForeignKey("StocktakingMasterCode")
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                    .WithMany("StoreTransactionMasters")
                    .HasForeignKey("SupplierCode")
                    .OnDelete(DeleteBehavior.Restrict);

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

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("StoreTransactionMasterCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("StoreTransactionMasterCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");

                b.Navigation("PurchasesOrder");

                b.Navigation("StocktakingMaster");

                b.Navigation("Supplier");

                b.Navigation("TransactionStore");

                b.Navigation("TransactionType");
            });

            // The store link restricts. The Audit part here is Creation, so these rows record only
            // CreatedBy and CreationDate.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
            {
                b.HasOne("DAL.Inventory.Entities.Store", "Store")
                    .WithMany("StoreUserPrivileges")
                    .HasForeignKey("StoreCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne("SharedKernel.Global.Entities.Creation", "Audit", b1 =>
                    {
                        b1.Property<int>("StoreUserPrivilegeCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("StoreUserPrivilegeCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
                            .HasColumnType("datetime");

                        b1.HasKey("StoreUserPrivilegeCode");

                        b1.ToTable("StoreUserPrivilege");

                        b1.WithOwner()
                            .HasForeignKey("StoreUserPrivilegeCode");
                    });

                b.Navigation("Audit");

                b.Navigation("Store");
            });

            // The supplier group is required and restricting, so a group with suppliers can't be
            // deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
            {
                b.HasOne("DAL.Inventory.Entities.SupplierGroup", "SupplierGroup")
                    .WithMany("Supplier")
                    .HasForeignKey("SupplierGroupCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("SupplierCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("SupplierCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");

                b.Navigation("SupplierGroup");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.SupplierContactData", b =>
            {
                b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                    .WithMany("SupplierContactData")
                    .HasForeignKey("SupplierCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.Navigation("Supplier");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("SupplierGroupCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("SupplierGroupCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");
            });

            // Optional link: a row may have no StoreTransactionMaster, and a master that such rows
            // point at can't be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.SyncJournal", b =>
            {
                b.HasOne("DAL.Inventory.Entities.StoreTransactionMaster", "StoreTransactionMaster")
                    .WithMany("SyncJournals")
                    .HasForeignKey("StoreTransactionMasterCode")
                    .OnDelete(DeleteBehavior.Restrict);

                b.Navigation("StoreTransactionMaster");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
            {
                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("TransactionTypeCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("TransactionTypeCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");
            });

            // The type link restricts. This privilege row carries the full CreateModify audit,
            // unlike StoreUserPrivilege.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
            {
                b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                    .WithMany("TransactionTypeUserPrivileges")
                    .HasForeignKey("TransactionTypeCode")
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                    {
                        b1.Property<int>("TransactionTypeUserPrivilegeCode")
                            .ValueGeneratedOnAdd()
                            .HasColumnType("int");

                        SqlServerPropertyBuilderExtensions.UseIdentityColumn(b1.Property<int>("TransactionTypeUserPrivilegeCode"), 1, 1);

                        b1.Property<int>("CreatedBy")
                            .HasColumnType("int");

                        b1.Property<DateTime>("CreationDate")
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

                b.Navigation("Audit");

                b.Navigation("TransactionType");
            });

            // Third pass: each block declares the collection navigations on the principal side,
            // the inverses of the HasOne/WithMany pairs above. Each name must match its WithMany
            // string exactly.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
            {
                b.Navigation("BillMaterialItemContent");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.FinancialBranch", b =>
            {
                b.Navigation("Stores");
            });

            // AccountsChart is principal to seven collections: the tax join rows, the three
            // bank-account collections that pair with the columns Up adds, its child accounts, its
            // safes and its tax types.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountsChart", b =>
            {
                b.Navigation("AccountChartTaxesTypeNavigation");

                b.Navigation("AccountsChartCodePayables");

                b.Navigation("AccountsChartCodeReceivables");

                b.Navigation("AccountsChartCodes");

                b.Navigation("AccountsChartNavigation");

                b.Navigation("Saves");

                b.Navigation("TaxesTypes");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Bank", b =>
            {
                b.Navigation("BankAccounts");
            });

            // CostCenterChart is principal both to accounts and to its own child cost centers.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", b =>
            {
                b.Navigation("AccountsChartNavigation");

                b.Navigation("CostCenterChartNavigation");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterStatus", b =>
            {
                b.Navigation("AccountsChartNavigation");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.FollowList", b =>
            {
                b.Navigation("AccountsChartNavigation");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalType", b =>
            {
                b.Navigation("GeneralPreparationNavigation");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.TaxesType", b =>
            {
                b.Navigation("AccountChartTaxesTypeNavigation");
            });

            // ItemCard is principal to ten collections, each backed by a required, restricting
            // relationship. An item with any bill, content line, alternative, unit, bar code,
            // order or quotation line, stocktaking line, cost row or transaction line can't be
            // deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
            {
                b.Navigation("BillMaterial");

                b.Navigation("BillMaterialItemContent");

                b.Navigation("ItemCardAlternative");

                b.Navigation("ItemCardUnit");

                b.Navigation("ItemCardUnitBarCode");

                b.Navigation("PurchasesOrderDetails");

                b.Navigation("PurchasesQuotationDetails");

                b.Navigation("StocktakingDetails");

                b.Navigation("StoreItemWeightedAverageCosts");

                b.Navigation("StoreTransactionDetails");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
            {
                b.Navigation("ItemCard");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
            {
                b.Navigation("ItemCard");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
            {
                b.Navigation("ItemCard");
            });

            // ItemUnit is principal to eight restricting collections. A unit used by any bill,
            // content line, item unit, bar code, order or quotation line, stocktaking line or
            // transaction line can't be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
            {
                b.Navigation("BillMaterial");

                b.Navigation("BillMaterialItemContent");

                b.Navigation("ItemCardUnit");

                b.Navigation("ItemCardUnitBarCode");

                b.Navigation("PurchasesOrderDetails");

                b.Navigation("PurchasesQuotationDetails");

                b.Navigation("StocktakingDetails");

                b.Navigation("StoreTransactionDetails");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.NatureItem", b =>
            {
                b.Navigation("ItemCard");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrder", b =>
            {
                b.Navigation("PurchasesOrderDetails");

                b.Navigation("StoreTransactionMasters");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotation", b =>
            {
                b.Navigation("PurchasesQuotationDetails");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.Recipe", b =>
            {
                b.Navigation("BillMaterial");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingMaster", b =>
            {
                b.Navigation("StocktakingDetails");

                b.Navigation("StoreTransactionMasters");
            });

            // Store is principal to five collections, each restricting: stocktakings, cost rows,
            // transaction lines, transaction headers and user privileges.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
            {
                b.Navigation("StocktakingMasters");

                b.Navigation("StoreItemWeightedAverageCosts");

                b.Navigation("StoreTransactionDetails");

                b.Navigation("StoreTransactionMasters");

                b.Navigation("StoreUserPrivileges");
            });

            // A header's lines block its deletion, and so do its SyncJournals, although that link
            // is optional.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
            {
                b.Navigation("StoreTransactionDetails");

                b.Navigation("SyncJournals");
            });

            // A supplier with orders, quotations, transaction headers or contacts can't be
            // deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
            {
                b.Navigation("PurchasesOrders");

                b.Navigation("PurchasesQuotations");

                b.Navigation("StoreTransactionMasters");

                b.Navigation("SupplierContactData");
            });

            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
            {
                b.Navigation("Supplier");
            });

            // TransactionType's two collections, transaction headers and user privileges, both
            // restrict, so a type in use can't be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
            {
                b.Navigation("StoreTransactionMasters");

                b.Navigation("TransactionTypeUserPrivileges");
            });
        }
    }
}
