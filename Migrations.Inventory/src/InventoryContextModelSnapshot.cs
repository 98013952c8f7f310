/*
 * Describes the whole InventoryContext model for SQL Server through EF Core's ModelBuilder API:
 * every entity's columns, keys, indexes, target table or view, relationships and owned audit
 * values, across the Inv and Acc schemas plus a few tables in the default schema. EF Core's
 * migrations tooling builds this model and compares it with the model produced by the current
 * entity configuration, and each difference becomes an operation in the next migration. Editing
 * this description therefore changes what future migrations emit, not the live database.
 * BuildModel runs in three passes: it first declares each entity's scalar properties, key, indexes
 * and table. It then declares foreign-key relationships and the owned CreateModify or Creation
 * audit block where an entity has them, and finally lists the collection navigations on the
 * principal side. Entities are named by string, so this model can be built without loading the
 * entity classes themselves.
 */
using System;
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Migrations.Inventory.Migrations
{
    [DbContext(typeof(InventoryContext))]
    partial class InventoryContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Receives an empty ModelBuilder and replays the recorded model onto it, and the tooling
        /// then treats the result as the last migrated state. Each modelBuilder.Entity call with a
        /// given name returns a builder for the same entity, so one entity's configuration can be
        /// spread over up to three blocks in this method and is merged. A relationship block can
        /// name an entity whose columns were declared in an earlier block.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // UseIdentityColumns makes SQL Server IDENTITY the default value-generation strategy
            // for integer keys, starting at 1 and rising by 1, and each UseIdentityColumn below
            // relies on that. MaxIdentifierLength 128 tells EF Core to shorten any constraint or
            // index name it builds that would exceed SQL Server's 128-character identifier limit.
            // ProductVersion records which EF Core version produced this model description.
            modelBuilder
                .UseIdentityColumns()
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.15");

            // AppModule rows are keyed by an identity AppModuleCode. The table is excluded from
            // migrations by the ToTable call below, so these columns describe an existing
            // AppModules table that EF Core can query and save to but will never create, alter or
            // drop.
            modelBuilder.Entity("DAL.Inventory.Entities.AppModule", b =>
                {
                    // ValueGeneratedOnAdd together with UseIdentityColumn means the database
                    // assigns the key on INSERT and EF Core reads it back after SaveChanges. A new
                    // entity's key therefore stays 0 until then. A caller-set non-zero value would
                    // be sent to an IDENTITY column, and SQL Server rejects it unless
                    // IDENTITY_INSERT is on.
                    b.Property<int>("AppModuleCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // IsRequired makes the column NOT NULL, and HasMaxLength(150) sizes it as
                    // nvarchar(150). A null Arabic_Name makes the INSERT fail at the database. A
                    // 151-character value fails there as well, because EF Core does not check
                    // string lengths before sending them.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A non-nullable bool maps to a NOT NULL bit column; with no default
                    // configured, a new row stores whatever the property holds, false unless set.
                    b.Property<bool>("IsLicensed")
                        .HasColumnType("bit");

                    // No IsRequired here, so LicenseNumber is a nullable nvarchar(1000) and a row
                    // may omit it entirely.
                    b.Property<string>("LicenseNumber")
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    // Name repeats Arabic_Name's limits. Most entities below pair the two this
                    // way, with 150 characters in the Acc schema and 250 in most Inv tables.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("AppModuleCode");

                    // ExcludeFromMigrations keeps AppModules in the model for queries while
                    // leaving it out of every generated migration. No schema is given, so the name
                    // resolves in the connection's default schema. A column change made here must
                    // reach the database some other way.
                    b.ToTable("AppModules", t => t.ExcludeFromMigrations());
                });

            // BillMaterial links a Recipe to an ItemCard measured in an ItemUnit, with a Quantity
            // and a Date. Its three foreign keys and its owned Audit columns are declared in the
            // relationship pass further down.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // Identity key; BillMaterialItemContent rows point back to it through
                    // BillMaterialCode.
                    b.Property<int>("BillMaterialCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // datetime rather than datetime2 rounds times to steps of about 3 ms and
                    // cannot hold DateTime.MinValue. A row whose non-nullable Date is left at
                    // default(DateTime) therefore fails on insert with an overflow error.
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    // IsActive has no database default, so a new BillMaterial starts inactive
                    // unless the code sets it to true.
                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    // Non-nullable int, so every row must name an existing ItemCard once the
                    // foreign key is in place; there is no way to store "no item".
                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    // float is SQL Server's 8-byte floating type, matching C# double. A quantity
                    // such as 0.1 is stored approximately, so summing many rows can differ from
                    // the exact decimal total in the last digits.
                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    // Every BillMaterial must belong to a Recipe, because the column is
                    // non-nullable and the relationship below is required.
                    b.Property<int>("RecipeCode")
                        .HasColumnType("int");

                    b.Property<int>("SerialNo")
                        .HasMaxLength(100)
                        .HasColumnType("int");

                    b.HasKey("BillMaterialCode");

                    // EF Core indexes each foreign-key column by convention. These three indexes
                    // back the ItemCardCode, ItemUnitCode and RecipeCode relationships and speed
                    // up joins, as well as the lookup SQL Server performs when a referenced row is
                    // deleted.
                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.HasIndex("RecipeCode");

                    // Entities in the GenerlLedger namespace all go to the Acc schema, and most of
                    // the others go to Inv. Migrations emit an EnsureSchema step before creating
                    // tables in either schema.
                    b.ToTable("BillMaterial", "Inv");
                });

            // BillMaterialItemContent holds the component lines of a BillMaterial: an item, its
            // unit and a quantity per line. Its links to BillMaterial, ItemCard and ItemUnit are
            // declared in the relationship pass.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterialItemContent", b =>
                {
                    b.Property<int>("BillMaterialItemContentCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Required parent link. A line cannot exist without its BillMaterial, and the
                    // Restrict rule below means the parent cannot be deleted while lines remain.
                    b.Property<int>("BillMaterialCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    // Component quantity as a double. Nothing here ties it to the parent
                    // BillMaterial's Quantity; any ratio between them is computed in code.
                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.HasKey("BillMaterialItemContentCode");

                    // One index per foreign-key column, so fetching all lines of BillMaterial 7,
                    // for example, can seek on BillMaterialCode = 7 instead of scanning.
                    b.HasIndex("BillMaterialCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("BillMaterialItemContent", "Inv");
                });

            // FinancialBranch is referenced by CashTransaction, JournalHeader and Store below. It
            // also owns a CreateModify audit block.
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

                    // BranchSerial is required, but no index makes it unique, so two branches with
                    // the same serial are both accepted.
                    b.Property<string>("BranchSerial")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("FinancialBranchCode");

                    b.ToTable("FinancialBranches", "Inv");
                });

            // AccountChartTaxesType pairs an AccountsChart row with a TaxesType row. No unique
            // index covers the pair, so the same account and tax type can be linked more than
            // once.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountChartTaxesType", b =>
                {
                    b.Property<int?>("AccountChartTaxesTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // IsRequired turns the column NOT NULL even though the CLR type is int?, so
                    // saving a row whose AccountsChartCode is still null fails at the database.
                    b.Property<int?>("AccountsChartCode")
                        .IsRequired()
                        .HasColumnType("int");

                    // TaxesTypeCode is a plain non-nullable int; it becomes the foreign key to
                    // TaxesType in the relationship pass.
                    b.Property<int>("TaxesTypeCode")
                        .HasColumnType("int");

                    b.HasKey("AccountChartTaxesTypeCode");

                    // Both indexes support the two required links of this pairing table, covering
                    // lookups by account and by tax type.
                    b.HasIndex("AccountsChartCode");

                    b.HasIndex("TaxesTypeCode");

                    b.ToTable("AccountChartTaxesTypes", "Acc");
                });

            // AccountsChart is the central table of the Acc schema. It forms a tree through
            // ParentId, points at a cost center, a cost-center status and a follow list, and is
            // referenced by bank accounts, cash transactions and their footers, journal lines,
            // safes and tax types.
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

                    // Nullable, so an account may have no CostCenterChart; the two codes that
                    // follow are required.
                    b.Property<int?>("CostCenterChartCode")
                        .HasColumnType("int");

                    // CostCenterStatusCode and FollowListCode are non-nullable. Every account must
                    // reference an existing CostCenterStatus and FollowList, and both are Restrict
                    // links in the relationship pass.
                    b.Property<int>("CostCenterStatusCode")
                        .HasColumnType("int");

                    b.Property<int>("FollowListCode")
                        .HasColumnType("int");

                    // ValueGeneratedOnAdd with a database default of true means EF Core leaves
                    // IsMain out of the INSERT whenever the property holds the CLR default, false.
                    // A new account whose IsMain is left false (or set to false) is therefore
                    // stored as true; only true is ever sent explicitly.
                    b.Property<bool>("IsMain")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    // The database default equals the CLR default here. Whether EF Core sends
                    // false or omits the column, a new account stores false unless the code sets
                    // true.
                    b.Property<bool>("IsRelatedToTaxes")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // IsVisible has no default on AccountsChart, unlike Bank and Safe, so the
                    // value the code sets is always the one stored.
                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // ParentId is null for a top-level account. Otherwise it holds another
                    // account's AccountsChartCode, which makes the chart a tree.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    // SerialNo is a required string of up to 100 characters and is the only column
                    // of this entity with a unique index.
                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("AccountsChartCode");

                    // Indexes on the four foreign-key columns: CostCenterChartCode,
                    // CostCenterStatusCode, FollowListCode and the self-referencing ParentId.
                    b.HasIndex("CostCenterChartCode");

                    b.HasIndex("CostCenterStatusCode");

                    b.HasIndex("FollowListCode");

                    b.HasIndex("ParentId");

                    // Unique across the whole chart. Because SerialNo is NOT NULL, no filter is
                    // needed: a second account with an existing SerialNo is rejected with a
                    // duplicate-key error.
                    b.HasIndex("SerialNo")
                        .IsUnique();

                    b.ToTable("AccountsChart", "Acc");
                });

            // Bank is a lookup of banks. BanksAccount rows refer to it through BankCode.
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

                    // Database default of true, applied whenever EF Core leaves the column out.
                    // Since a false value is omitted on insert, a new bank always starts visible
                    // and can be hidden only by a later update.
                    b.Property<bool>("IsVisible")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // SwiftCode is required (NOT NULL, up to 200 characters) but not unique.
                    b.Property<string>("SwiftCode")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("BankCode");

                    b.ToTable("Banks", "Acc");
                });

            // BanksAccount ties a Bank to a required AccountsChart entry and to optional payable
            // and receivable accounts. CashTransaction rows can move money from or to it.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.BanksAccount", b =>
                {
                    b.Property<int>("BanksAccountCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AccountNumber is required and up to 200 characters; no index prevents two
                    // bank accounts with the same number.
                    b.Property<string>("AccountNumber")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // The main AccountsChart link is required; the payable and receivable links
                    // below are nullable.
                    b.Property<int>("AccountsChartCode")
                        .HasColumnType("int");

                    // Nullable, so a bank account can exist without a payable or receivable
                    // account; each becomes a separate Restrict relationship to AccountsChart.
                    b.Property<int?>("AccountsChartCodePayable")
                        .HasColumnType("int");

                    b.Property<int?>("AccountsChartCodeReceivable")
                        .HasColumnType("int");

                    // Required link to Bank. It is the only relationship of this entity declared
                    // without an explicit delete behavior.
                    b.Property<int>("BankCode")
                        .HasColumnType("int");

                    // CurrencyCode takes part in no relationship in this model, so the database
                    // does not check it against any currency table.
                    b.Property<int>("CurrencyCode")
                        .HasColumnType("int");

                    // Same default-true behavior as Bank.IsVisible: new bank accounts start
                    // visible.
                    b.Property<bool>("IsVisible")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.HasKey("BanksAccountCode");

                    // One index for each of the four foreign-key columns; AccountsChartCode,
                    // AccountsChartCodePayable and AccountsChartCodeReceivable all point at
                    // AccountsChart.
                    b.HasIndex("AccountsChartCode");

                    b.HasIndex("AccountsChartCodePayable");

                    b.HasIndex("AccountsChartCodeReceivable");

                    b.HasIndex("BankCode");

                    b.ToTable("BanksAccounts", "Acc");
                });

            // CashTransaction records a cash movement. It has an amount, a type, a branch and a
            // currency; the C and D pairs of account and target-type codes; optional source and
            // destination safes or bank accounts; and an optional JournalHeader. Its lines are
            // CashTransactionFooter rows.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CashTransaction", b =>
                {
                    b.Property<int>("CashTransactionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Both account links are nullable and both point at AccountsChart; the
                    // relationship pass gives each its own navigation, AccountsChartC and
                    // AccountsChartD.
                    b.Property<int?>("AccountsChartCodeC")
                        .HasColumnType("int");

                    b.Property<int?>("AccountsChartCodeD")
                        .HasColumnType("int");

                    // Amount is a double stored as float, so amounts are held approximately rather
                    // than as exact decimals.
                    b.Property<double>("Amount")
                        .HasColumnType("float");

                    // The date type drops the time of day. A value taken at 14:30 is stored, and
                    // read back, as midnight of the same day.
                    b.Property<DateTime>("CashTransactionDate")
                        .HasColumnType("date");

                    // CashTransactionSerial has no unique index, so the database accepts repeated
                    // serials; any numbering rule is applied by the code that sets it.
                    b.Property<int>("CashTransactionSerial")
                        .HasColumnType("int");

                    b.Property<int>("CashTransactionTypeCode")
                        .HasColumnType("int");

                    // Nullable date for a cheque due date; CheckNO below is likewise optional, up
                    // to 200 characters.
                    b.Property<DateTime?>("CheckDueDate")
                        .HasColumnType("date");

                    b.Property<string>("CheckNO")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // CurrencyCode is a required int with no relationship in this model, so its
                    // value is not checked by the database.
                    b.Property<int>("CurrencyCode")
                        .HasColumnType("int");

                    // Required branch link; FinancialBranch.CashTransactions is the inverse
                    // collection.
                    b.Property<int>("FinancialBranchCode")
                        .HasColumnType("int");

                    // The four From and To codes are all nullable. The shown model does not
                    // require exactly one of them to be set, so any combination, including none,
                    // is accepted.
                    b.Property<int?>("FromBanksAccountCode")
                        .HasColumnType("int");

                    b.Property<int?>("FromSafeCode")
                        .HasColumnType("int");

                    // Nullable link to JournalHeader. Null leaves the transaction tied to no
                    // journal; the link is Restrict, so a referenced header cannot be deleted.
                    b.Property<int?>("JournalHeaderCode")
                        .HasColumnType("int");

                    // Notes is NOT NULL, so an empty string is accepted but a null makes the
                    // insert fail.
                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // PostingDate is nullable and, as a datetime, keeps the time rounded to about
                    // 3 ms.
                    b.Property<DateTime?>("PostingDate")
                        .HasColumnType("datetime");

                    // TargetTypeCodeC and TargetTypeCodeD are nullable ints with no relationship
                    // in this model.
                    b.Property<int?>("TargetTypeCodeC")
                        .HasColumnType("int");

                    b.Property<int?>("TargetTypeCodeD")
                        .HasColumnType("int");

                    b.Property<int?>("ToBanksAccountCode")
                        .HasColumnType("int");

                    b.Property<int?>("ToSafeCode")
                        .HasColumnType("int");

                    b.HasKey("CashTransactionCode");

                    // Nine indexes, one per foreign-key column of the nine relationships declared
                    // for CashTransaction in the relationship pass.
                    b.HasIndex("AccountsChartCodeC");

                    b.HasIndex("AccountsChartCodeD");

                    b.HasIndex("CashTransactionTypeCode");

                    b.HasIndex("FinancialBranchCode");

                    b.HasIndex("FromBanksAccountCode");

                    b.HasIndex("FromSafeCode");

                    b.HasIndex("JournalHeaderCode");

                    b.HasIndex("ToBanksAccountCode");

                    b.HasIndex("ToSafeCode");

                    b.ToTable("CashTransactions", "Acc");
                });

            // CashTransactionFooter holds the lines of a CashTransaction, each with its own
            // account, amount, notes and target type.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CashTransactionFooter", b =>
                {
                    b.Property<int>("CashTransactionFooterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Required account per line; the line is also listed in
                    // AccountsChart.CashTransactionFooters.
                    b.Property<int>("AccountsChartCode")
                        .HasColumnType("int");

                    b.Property<double>("Amount")
                        .HasColumnType("float");

                    // Required parent link. Because it is Restrict, a CashTransaction's footers
                    // must be deleted before the transaction itself.
                    b.Property<int>("CashTransactionCode")
                        .HasColumnType("int");

                    // Required notes, up to 500 characters; empty text is allowed, null is not.
                    b.Property<string>("Notes")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // TargetTypeCode is a required int that points at no table in this model.
                    b.Property<int>("TargetTypeCode")
                        .HasColumnType("int");

                    b.HasKey("CashTransactionFooterCode");

                    b.HasIndex("AccountsChartCode");

                    b.HasIndex("CashTransactionCode");

                    b.ToTable("CashTransactionFooters", "Acc");
                });

            // CashTransactionType is a lookup of cash transaction kinds, with an EffectTypeCode
            // and an IsPredefined flag.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CashTransactionType", b =>
                {
                    // Unlike almost every other key here, there is no ValueGeneratedOnAdd or
                    // identity, so the code must supply CashTransactionTypeCode on insert. A
                    // reused value fails with a primary-key violation, and an unset 0 is stored as
                    // 0.
                    b.Property<int>("CashTransactionTypeCode")
                        .HasColumnType("int");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // byte maps to tinyint, which holds 0 to 255; a wider value cannot be stored
                    // in this column.
                    b.Property<byte>("EffectTypeCode")
                        .HasColumnType("tinyint");

                    // Default false, matching the CLR default, so new types are not predefined
                    // unless set true.
                    b.Property<bool>("IsPredefined")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("CashTransactionTypeCode");

                    b.ToTable("CashTransactionTypes", "Acc");
                });

            // CostCenterChart is a tree of cost centers keyed by identity, linked to itself
            // through ParentId, and referenced by AccountsChart and by up to three slots on each
            // JournalFooter.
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

                    // Same default-true pattern as AccountsChart.IsMain: an insert with IsMain
                    // false is left to the database default and stores true.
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

                    // Null for a root cost center; otherwise the parent's CostCenterChartCode,
                    // with the children collected in CostCenterChartNavigation.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("CostCenterChartCode");

                    b.HasIndex("ParentId");

                    // Unique, unfiltered index on a required column: each cost-center SerialNo can
                    // appear once.
                    b.HasIndex("SerialNo")
                        .IsUnique();

                    b.ToTable("CostCenterChart", "Acc");
                });

            // CostCenterStatus is a small lookup that every AccountsChart row must reference
            // through CostCenterStatusCode.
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

                    b.ToTable("CostCenterStatus", "Acc");
                });

            // FollowList is another lookup required by every account, carrying a PostToNextYear
            // flag.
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

                    // PostToNextYear is a NOT NULL bit with no default, stored exactly as set.
                    b.Property<bool>("PostToNextYear")
                        .HasColumnType("bit");

                    b.HasKey("FollowListCode");

                    b.ToTable("FollowList", "Acc");
                });

            // GeneralPreparation pairs an AppModuleCode with an optional JournalType.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.GeneralPreparation", b =>
                {
                    b.Property<int>("GeneralPreparationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AppModuleCode has no relationship to AppModule in this model, so the
                    // database does not check that the module exists.
                    b.Property<int>("AppModuleCode")
                        .HasColumnType("int");

                    // Nullable link; a null JournalTypeCode leaves the row without a journal type.
                    b.Property<int?>("JournalTypeCode")
                        .HasColumnType("int");

                    b.HasKey("GeneralPreparationCode");

                    b.HasIndex("JournalTypeCode");

                    b.ToTable("GeneralPreparations", "Acc");
                });

            // JournalFooter holds the lines of a JournalHeader. Each line has an account, up to
            // three cost centers, debit and credit amounts with their Eq counterparts, a currency,
            // descriptions and a LineNumber.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalFooter", b =>
                {
                    b.Property<int>("JournalFooterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<int>("AccountsChartCode")
                        .HasColumnType("int");

                    // ActualNumber is optional, up to 200 characters; JournalHeader has a column
                    // of the same name and size.
                    b.Property<string>("ActualNumber")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // The first cost-center slot is required and the second and third are
                    // nullable. All three point at CostCenterChart, each through its own Restrict
                    // relationship.
                    b.Property<int>("CostCenterChartCode1")
                        .HasColumnType("int");

                    b.Property<int?>("CostCenterChartCode2")
                        .HasColumnType("int");

                    b.Property<int?>("CostCenterChartCode3")
                        .HasColumnType("int");

                    // Credit and Debit are nullable doubles, so a line can store no amount on one
                    // side, which is distinct from storing 0.
                    b.Property<double?>("Credit")
                        .HasColumnType("float");

                    b.Property<int>("CurrencyCode")
                        .HasColumnType("int");

                    b.Property<double?>("Debit")
                        .HasColumnType("float");

                    // EqCredit and EqDebit are nullable doubles set independently; nothing in the
                    // database derives them from Credit, Debit or CurrencyCode.
                    b.Property<double?>("EqCredit")
                        .HasColumnType("float");

                    b.Property<double?>("EqDebit")
                        .HasColumnType("float");

                    // English and Arabic descriptions, each optional and up to 500 characters,
                    // matching the header's description columns.
                    b.Property<string>("JournalArabicDescription")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("JournalDescription")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // Required parent header. The link is Restrict, so lines must go before their
                    // header is deleted.
                    b.Property<int>("JournalHeaderCode")
                        .HasColumnType("int");

                    // LineNumber is a required int with no unique index, so two lines of the same
                    // header may carry the same number.
                    b.Property<int>("LineNumber")
                        .HasColumnType("int");

                    b.HasKey("JournalFooterCode");

                    // Five indexes covering the foreign keys to AccountsChart, the three
                    // cost-center slots and JournalHeader.
                    b.HasIndex("AccountsChartCode");

                    b.HasIndex("CostCenterChartCode1");

                    b.HasIndex("CostCenterChartCode2");

                    b.HasIndex("CostCenterChartCode3");

                    b.HasIndex("JournalHeaderCode");

                    b.ToTable("JournalFooters", "Acc");
                });

            // JournalHeader is a journal entry: a branch, a type, a date, a year, serial numbers,
            // totals in the Eq amounts, optional cancel and un-cancel dates, and the JournalFooter
            // lines and CashTransactions that point at it.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalHeader", b =>
                {
                    b.Property<int>("JournalHeaderCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // ActualNumber is optional, up to 200 characters.
                    b.Property<string>("ActualNumber")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // CanceledDate and UnCanceledDate are nullable datetime2 values; datetime2
                    // keeps full DateTime precision, unlike the datetime columns elsewhere.
                    b.Property<DateTime?>("CanceledDate")
                        .HasColumnType("datetime2");

                    // EqTotalCredit and EqTotalDebit are stored values. The database does not sum
                    // them from the footer lines, so they hold whatever totals the code writes.
                    b.Property<double>("EqTotalCredit")
                        .HasColumnType("float");

                    b.Property<double>("EqTotalDebit")
                        .HasColumnType("float");

                    b.Property<int>("FinancialBranchCode")
                        .HasColumnType("int");

                    b.Property<string>("JournalArabicDescription")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // JournalDate is a required datetime2, so it keeps the time of day and accepts
                    // DateTime.MinValue without overflow.
                    b.Property<DateTime>("JournalDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("JournalDescription")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // JournalHeaderSerial and JournalTypeFinancialBranchSerial are required ints
                    // with no unique index, so numbering is left to the code that assigns them.
                    b.Property<int>("JournalHeaderSerial")
                        .HasColumnType("int");

                    b.Property<int>("JournalTypeCode")
                        .HasColumnType("int");

                    b.Property<int>("JournalTypeFinancialBranchSerial")
                        .HasColumnType("int");

                    b.Property<DateTime?>("UnCanceledDate")
                        .HasColumnType("datetime2");

                    // Year is stored as its own int column, separately from JournalDate.
                    b.Property<int>("Year")
                        .HasColumnType("int");

                    b.HasKey("JournalHeaderCode");

                    // Indexes for the two required foreign keys, FinancialBranchCode and
                    // JournalTypeCode.
                    b.HasIndex("FinancialBranchCode");

                    b.HasIndex("JournalTypeCode");

                    b.ToTable("JournalHeaders", "Acc");
                });

            // JournalType is a lookup referenced by JournalHeader and optionally by
            // GeneralPreparation.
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

                    // SerialNo is required here but, unlike AccountsChart and CostCenterChart, has
                    // no unique index.
                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("JournalTypeCode");

                    b.ToTable("JournalType", "Acc");
                });

            // Safe is a cash box tied to a required AccountsChart entry. CashTransaction can use
            // it as a source or destination.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Safe", b =>
                {
                    b.Property<int>("SafeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Required account link; the inverse collection on AccountsChart is named
                    // Saves.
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

                    b.ToTable("Safes", "Acc");
                });

            // TaxesType defines a tax with a rate in TaxValue, a required AccountsChart entry, and
            // links to accounts through AccountChartTaxesType.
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

                    // float in C# maps to real, a 4-byte type with about seven significant digits.
                    // A rate of 0.14 reads back as roughly 0.14000000059604645 once widened to
                    // double.
                    b.Property<float>("TaxValue")
                        .HasColumnType("real");

                    b.HasKey("TaxesTypeCode");

                    b.HasIndex("AccountsChartCode");

                    b.ToTable("TaxesType", "Acc");
                });

            // ItemCard is the stock item. It requires a category, a group, a type and a nature
            // item, and is referenced by units, barcodes, alternatives, bills of material,
            // purchase details, stocktaking, weighted-average costs and store transaction lines.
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

                    // DemandLimit, ExpireAlarm, MaximumUnit, MinimumUnit, OverdraftQuantity and
                    // SlackPeriod are nullable doubles, so "not set" is stored as NULL rather than
                    // 0.
                    b.Property<double?>("DemandLimit")
                        .HasColumnType("float");

                    // Both descriptions are required, so an item needs English and Arabic
                    // description text (empty is allowed, null is not).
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

                    // HaveExpireDate is a required bit; the related ExpireAlarm is nullable, and
                    // nothing in the model links the two values.
                    b.Property<bool>("HaveExpireDate")
                        .HasColumnType("bit");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    // No max length is given, yet the column is nvarchar(450). EF Core sizes an
                    // indexed string this way: 450 characters × 2 bytes = 900 bytes, which keeps
                    // it within SQL Server's index key size.
                    b.Property<string>("ItemCardSerial")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("ItemCategoryCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemGroupCode")
                        .HasColumnType("int");

                    // ItemImage is nullable nvarchar(max), so its length is unbounded and it
                    // cannot be an index key.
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

                    // Overdraft is a required bit and OverdraftQuantity a nullable double; the
                    // model stores both independently.
                    b.Property<bool>("Overdraft")
                        .HasColumnType("bit");

                    b.Property<double?>("OverdraftQuantity")
                        .HasColumnType("float");

                    b.Property<bool>("ShowInRequest")
                        .HasColumnType("bit");

                    b.Property<double?>("SlackPeriod")
                        .HasColumnType("float");

                    // SortNo is a required int with no index or uniqueness.
                    b.Property<int>("SortNo")
                        .HasColumnType("int");

                    b.HasKey("ItemCardCode");

                    // A unique index filtered to non-null rows. Any number of items may have a
                    // null ItemCardSerial, but a second item with the same non-null serial is
                    // rejected. Without the filter, SQL Server would treat two NULLs as
                    // duplicates.
                    b.HasIndex("ItemCardSerial")
                        .IsUnique()
                        .HasFilter("[ItemCardSerial] IS NOT NULL");

                    // Four indexes for the four required lookup foreign keys of ItemCard.
                    b.HasIndex("ItemCategoryCode");

                    b.HasIndex("ItemGroupCode");

                    b.HasIndex("ItemTypeCode");

                    b.HasIndex("NatureItemCode");

                    b.ToTable("ItemCard", "Inv");
                });

            // ItemCardAlternative lists alternatives for an ItemCard: one row per item/alternative
            // pair.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
                {
                    b.Property<int>("ItemCardAlternativeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AlternativeItemCardCode is a plain int with no relationship here, so the
                    // database does not check it against ItemCard; only ItemCardCode is a foreign
                    // key.
                    b.Property<int>("AlternativeItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.HasKey("ItemCardAlternativeCode");

                    // Only the foreign-key column gets an index, so alternatives are looked up by
                    // the item they belong to.
                    b.HasIndex("ItemCardCode");

                    b.ToTable("ItemCardAlternative", "Inv");
                });

            // ItemCardUnit assigns an ItemUnit to an ItemCard with a conversion Factor, a default
            // flag and purchase and sell prices.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnit", b =>
                {
                    b.Property<int>("ItemCardUnitCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Factor is a required double with no range constraint, so zero or negative
                    // factors are not rejected by the database.
                    b.Property<double>("Factor")
                        .HasColumnType("float");

                    // IsDefault is a per-row bit; no index limits an item to a single default
                    // unit.
                    b.Property<bool>("IsDefault")
                        .HasColumnType("bit");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    // PurchasePrice and SellPrice are doubles stored as float, unlike the
                    // decimal(18,2) prices of the purchase entities.
                    b.Property<double>("PurchasePrice")
                        .HasColumnType("float");

                    b.Property<double>("SellPrice")
                        .HasColumnType("float");

                    b.HasKey("ItemCardUnitCode");

                    // Separate indexes on ItemCardCode and ItemUnitCode, but no unique index on
                    // the pair, so an item can list the same unit twice.
                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("ItemCardUnit", "Inv");
                });

            // ItemCardUnitBarCode stores barcodes per item and unit; its key is named
            // ItemCardUnitBarCodeId rather than following the Code suffix.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnitBarCode", b =>
                {
                    b.Property<int>("ItemCardUnitBarCodeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // BarCode is a required nvarchar(max). It has no index or uniqueness here, and
                    // as nvarchar(max) it could not serve as an index key column.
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

            // ItemCategory is a lookup that every ItemCard must reference.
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

                    b.ToTable("ItemCategory", "Inv");
                });

            // ItemGroup is a lookup required by ItemCard.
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

                    // ParentId is a nullable int with no relationship or index in this model, so
                    // any parent grouping is held only as a number.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemGroupCode");

                    b.ToTable("ItemGroup", "Inv");
                });

            // ItemType is a lookup required by ItemCard; its structure matches ItemGroup.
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

                    // As with ItemGroup, ParentId here is unchecked by any foreign key.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemTypeCode");

                    b.ToTable("ItemType", "Inv");
                });

            // ItemUnit is a unit of measure. It is referenced by unit assignments, barcodes, bills
            // of material, purchase and stocktaking lines, and store transaction lines.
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

                    b.ToTable("ItemUnit", "Inv");
                });

            // NatureItem is the fourth lookup every ItemCard must reference.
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

                    b.ToTable("NatureItem", "Inv");
                });

            // PurchasesOrder is an order to a required Supplier, with dates, notes, a status group
            // and optional consolidated-request and quotation codes. PurchasesOrderDetail lines
            // and StoreTransactionMaster rows point at it.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrder", b =>
                {
                    b.Property<int>("PurchasesOrderCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Nullable int with no relationship here; the database does not check it
                    // against any request table.
                    b.Property<int?>("ConslidatedPurchasesRequestCode")
                        .HasColumnType("int");

                    // Notes is nullable nvarchar(max) with no length limit.
                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    // PurchasesOrderDate and ShipmentDate are required date columns, so any time
                    // of day is dropped.
                    b.Property<DateTime>("PurchasesOrderDate")
                        .HasColumnType("date");

                    // PurchasesQuotationCode is nullable and, although a PurchasesQuotation entity
                    // exists, no foreign key is declared to it.
                    b.Property<int?>("PurchasesQuotationCode")
                        .HasColumnType("int");

                    b.Property<DateTime>("ShipmentDate")
                        .HasColumnType("date");

                    // Status is a tinyint (0 to 255) with no default, so a new order stores 0
                    // unless the code sets another value.
                    b.Property<byte>("Status")
                        .HasColumnType("tinyint");

                    // StatusBy, StatusComment and StatusDate are all nullable, so an order can
                    // carry a Status without recording who set it or when.
                    b.Property<int?>("StatusBy")
                        .HasColumnType("int");

                    b.Property<string>("StatusComment")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // StatusDate is a datetime, subject to datetime's 3 ms rounding.
                    b.Property<DateTime?>("StatusDate")
                        .HasColumnType("datetime");

                    b.Property<int>("SupplierCode")
                        .HasColumnType("int");

                    b.HasKey("PurchasesOrderCode");

                    // Only SupplierCode is a foreign key of PurchasesOrder, so it is the only
                    // indexed column besides the key.
                    b.HasIndex("SupplierCode");

                    b.ToTable("PurchasesOrders", "Inv");
                });

            // PurchasesOrderDetail is an order line: item, unit, quantity, unit price, total and a
            // per-line status group.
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

                    // decimal(18,2) keeps 16 digits before the point and 2 after, up to
                    // 9999999999999999.99. A value with more decimals, such as 12.345, cannot be
                    // stored exactly.
                    b.Property<decimal>("Quantity")
                        .HasColumnType("decimal(18,2)");

                    // Each line has its own Status group, separate from the order's.
                    b.Property<byte>("Status")
                        .HasColumnType("tinyint");

                    b.Property<int?>("StatusBy")
                        .HasColumnType("int");

                    b.Property<string>("StatusComment")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime?>("StatusDate")
                        .HasColumnType("datetime");

                    // TotalPrice is an ordinary column, not a computed one. Whatever the code sets
                    // is stored as given, for instance 7.50 for Quantity 3 at UnitPrice 2.50.
                    b.Property<decimal>("TotalPrice")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal>("UnitPrice")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("PurchasesOrderDetailCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    // Indexes for the three required foreign keys: ItemCardCode, ItemUnitCode and
                    // PurchasesOrderCode.
                    b.HasIndex("PurchasesOrderCode");

                    b.ToTable("PurchasesOrderDetails", "Inv");
                });

            // PurchasesQuotation is a supplier's quote with dates and notes;
            // PurchasesQuotationDetail lines point at it.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotation", b =>
                {
                    b.Property<int>("PurchasesQuotationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // Non-nullable int, unlike the nullable column of the same name on
                    // PurchasesOrder. No foreign key is declared, so it is unchecked.
                    b.Property<int>("ConslidatedPurchasesRequestCode")
                        .HasColumnType("int");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("PurchasesQuotationDate")
                        .HasColumnType("date");

                    b.Property<DateTime>("ShipmentDate")
                        .HasColumnType("date");

                    b.Property<int>("SupplierCode")
                        .HasColumnType("int");

                    b.HasKey("PurchasesQuotationCode");

                    b.HasIndex("SupplierCode");

                    b.ToTable("PurchasesQuotations", "Inv");
                });

            // PurchasesQuotationDetail mirrors PurchasesOrderDetail without the status columns.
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

                    // Quantity, TotalPrice and UnitPrice use decimal(18,2); TotalPrice is stored
                    // as given, as on order lines.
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

                    b.ToTable("PurchasesQuotationDetails", "Inv");
                });

            // Recipe is a named recipe that BillMaterial rows belong to.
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

                    b.ToTable("Recipe", "Inv");
                });

            // SecurityUser describes user accounts in the default schema. Every string column is
            // nullable nvarchar(max), and no relationship to this entity is declared in the model.
            modelBuilder.Entity("DAL.Inventory.Entities.SecurityUser", b =>
                {
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("Arabic_Name")
                        .HasColumnType("nvarchar(max)");

                    // DefaultMenuCode, EmployeeCode, MaxStorageSize and UserTypeCode are nullable
                    // ints with no foreign keys here.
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

                    // SecurityGroupCode and SecurityLevel are required ints; no group table is
                    // related to them in this model.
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

                    // No schema argument, so the table is created in the connection's default
                    // schema, unlike the Inv and Acc tables.
                    b.ToTable("SecurityUser");
                });

            // StocktakingDetail records one counted line of a stocktaking: item, unit, optional
            // expiry date, and the book balance, actual balance and difference.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingDetail", b =>
                {
                    b.Property<int>("StocktakingDetailCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // ActualBalance and BookBalance are required doubles written by the code.
                    b.Property<double>("ActualBalance")
                        .HasColumnType("float");

                    b.Property<double>("BookBalance")
                        .HasColumnType("float");

                    // Difference is stored, not computed. With BookBalance 10 and ActualBalance 8,
                    // the database keeps whatever value the code writes; it does not derive one
                    // from the other two.
                    b.Property<double>("Difference")
                        .HasColumnType("float");

                    // ExpireDate is a nullable date, so the time of day is dropped and lines
                    // without expiry store NULL.
                    b.Property<DateTime?>("ExpireDate")
                        .HasColumnType("date");

                    // The column is named ItemCode, yet it becomes the foreign key to ItemCard's
                    // ItemCardCode; a foreign-key property name need not match the principal key.
                    // UnitCode likewise targets ItemUnit.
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

                    b.ToTable("StocktakingDetail", "Inv");
                });

            // StocktakingMaster is a stocktaking header for one required Store. It owns a Creation
            // audit block (created only, no modification fields) and is referenced by its detail
            // lines and by StoreTransactionMaster.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingMaster", b =>
                {
                    b.Property<int>("StocktakingMasterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // StocktakingDate is a required date without a time part.
                    b.Property<DateTime>("StocktakingDate")
                        .HasColumnType("date");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    b.HasKey("StocktakingMasterCode");

                    b.HasIndex("StoreCode");

                    b.ToTable("StocktakingMaster", "Inv");
                });

            // Store is a warehouse. It has an optional FinancialBranch, names and addresses, a
            // unique serial, and is referenced by stocktakings, costs, transactions and user
            // privileges.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    b.Property<int>("StoreCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AccountCode is a nullable int with no relationship here, so it is not
                    // checked against AccountsChart.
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

                    // CostCenterCode is required but not a foreign key, so any int is accepted.
                    b.Property<int>("CostCenterCode")
                        .HasColumnType("int");

                    // Nullable branch link, so a store can exist without a FinancialBranch.
                    b.Property<int?>("FinancialBranchCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // ParentId has no relationship or index in this model.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    // ResponsiblePerson is a nullable nvarchar(max) text field.
                    b.Property<string>("ResponsiblePerson")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("StoreSerial")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("StoreCode");

                    b.HasIndex("FinancialBranchCode");

                    // Same filtered-unique pattern as ItemCardSerial: any number of stores may
                    // have a null StoreSerial, but non-null values must be distinct.
                    b.HasIndex("StoreSerial")
                        .IsUnique()
                        .HasFilter("[StoreSerial] IS NOT NULL");

                    b.ToTable("Store", "Inv");
                });

            // StoreItemWeightedAverageCost keeps a history of weighted average cost per item per
            // store, keyed by time rather than by an identity column.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreItemWeightedAverageCost", b =>
                {
                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    // TransactionDate is part of the key and is datetime2, so two entries for the
                    // same item and store differ as long as their timestamps differ at all.
                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    // WeightedAverageCost is a double, written by the code and not computed by the
                    // database.
                    b.Property<double>("WeightedAverageCost")
                        .HasColumnType("float");

                    // Composite primary key. Item 5 in store 2 can have one row per distinct
                    // TransactionDate; a second insert of (5, 2, same instant) is a duplicate-key
                    // error. The code must supply all three values.
                    b.HasKey("ItemCardCode", "StoreCode", "TransactionDate");

                    // ItemCardCode leads the primary key, so that index already serves its foreign
                    // key. StoreCode is the second column, so its foreign key gets a separate
                    // index.
                    b.HasIndex("StoreCode");

                    b.ToTable("StoreItemWeightedAverageCost", "Inv");
                });

            // StoreTransaction is a read model over a view. Its columns combine master-level
            // fields (MasterTransactionStatus, StoreTransactionMasterSerial, SupplierCode) with
            // detail-level ones (DetailTransactionStatus, Quantity, UnitPrice), and no
            // relationships or indexes are declared for it.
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

                    // Master and detail status values come as separate tinyint columns, each with
                    // its own By and Date fields.
                    b.Property<byte>("DetailTransactionStatus")
                        .HasColumnType("tinyint");

                    b.Property<int?>("DetailTransactionStatusBy")
                        .HasColumnType("int");

                    b.Property<DateTime?>("DetailTransactionStatusDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("ExpireDate")
                        .HasColumnType("datetime2");

                    // Indicator is a required int, as on StoreTransactionDetail.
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

                    // Both StoreCode and TransactionStoreCode appear, matching the detail's
                    // StoreCode and the master's TransactionStoreCode.
                    b.Property<int>("TransactionStoreCode")
                        .HasColumnType("int");

                    b.Property<int>("TransactionTypeCode")
                        .HasColumnType("int");

                    b.Property<int>("UnitCode")
                        .HasColumnType("int");

                    b.Property<double>("UnitPrice")
                        .HasColumnType("float");

                    // StoreTransactionDetailCode is the key EF Core uses to track rows read from
                    // the view.
                    b.HasKey("StoreTransactionDetailCode");

                    // The table mapping is excluded from migrations, so no StoreTransactions table
                    // is ever created or changed by them.
                    b.ToTable("StoreTransactions", t => t.ExcludeFromMigrations());

                    // ToView points queries at the StoreTransactions view in the INV schema. The
                    // view itself is not created by migrations built from this model.
                    b.ToView("StoreTransactions", "INV");
                });

            // StoreTransactionDetail holds the lines of a StoreTransactionMaster: item, unit,
            // store, quantity, unit price, optional expiry, notes and a per-line status group.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionDetail", b =>
                {
                    b.Property<int>("StoreTransactionDetailCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AdditionalUnit is a nullable double stored alongside Quantity; nothing here
                    // relates the two.
                    b.Property<double?>("AdditionalUnit")
                        .HasColumnType("float");

                    // ExpireDate is a date, unlike the view's datetime2 column of the same name,
                    // so the time part is dropped here.
                    b.Property<DateTime?>("ExpireDate")
                        .HasColumnType("date");

                    b.Property<int>("Indicator")
                        .HasColumnType("int");

                    b.Property<int>("ItemCode")
                        .HasColumnType("int");

                    // NoteAr and NoteEn are optional, up to 500 characters each.
                    b.Property<string>("NoteAr")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("NoteEn")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    // Each line carries its own required StoreCode foreign key, separate from the
                    // master's TransactionStoreCode.
                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreTransactionMasterCode")
                        .HasColumnType("int");

                    // TransactionStatus is a tinyint per line; TransactionStatusBy, Comment and
                    // Date are nullable.
                    b.Property<byte>("TransactionStatus")
                        .HasColumnType("tinyint");

                    b.Property<int?>("TransactionStatusBy")
                        .HasColumnType("int");

                    b.Property<string>("TransactionStatusComment")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // datetime, rounded to about 3 ms.
                    b.Property<DateTime?>("TransactionStatusDate")
                        .HasColumnType("datetime");

                    b.Property<int>("UnitCode")
                        .HasColumnType("int");

                    b.Property<double>("UnitPrice")
                        .HasColumnType("float");

                    b.HasKey("StoreTransactionDetailCode");

                    // Four indexes for the four required foreign keys of the line.
                    b.HasIndex("ItemCode");

                    b.HasIndex("StoreCode");

                    b.HasIndex("StoreTransactionMasterCode");

                    b.HasIndex("UnitCode");

                    b.ToTable("StoreTransactionDetail", "Inv");
                });

            // StoreTransactionMaster is the header of a store transaction. It has a required store
            // and type, optional links to a purchase order, stocktaking and supplier,
            // descriptions, a document number, a serial and a status group. Lines and SyncJournal
            // rows point at it.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    b.Property<int>("StoreTransactionMasterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AccountCode and CostCenterCode are nullable ints with no relationships, so
                    // they are not checked against the Acc tables.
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

                    // DocumentNo is a nullable nvarchar(max) without an index.
                    b.Property<string>("DocumentNo")
                        .HasColumnType("nvarchar(max)");

                    // MasterRequestCode is nullable and not a foreign key.
                    b.Property<int?>("MasterRequestCode")
                        .HasColumnType("int");

                    // Nullable Restrict link: a master may come from a purchase order, and that
                    // order cannot be deleted while masters reference it.
                    b.Property<int?>("PurchasesOrderCode")
                        .HasColumnType("int");

                    // Nullable link to a StocktakingMaster, with the same Restrict rule.
                    b.Property<int?>("StocktakingMasterCode")
                        .HasColumnType("int");

                    // StoreTransactionMasterSerial is a required int with no unique index.
                    b.Property<int>("StoreTransactionMasterSerial")
                        .HasColumnType("int");

                    b.Property<int?>("SupplierCode")
                        .HasColumnType("int");

                    // TransactionDate is a date here, so the header keeps only the day.
                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("date");

                    // Header status tinyint, stored as set with no default.
                    b.Property<byte>("TransactionStatus")
                        .HasColumnType("tinyint");

                    b.Property<int?>("TransactionStatusBy")
                        .HasColumnType("int");

                    b.Property<string>("TransactionStatusComment")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime?>("TransactionStatusDate")
                        .HasColumnType("datetime");

                    // Required store link named TransactionStoreCode, whose navigation is
                    // TransactionStore.
                    b.Property<int>("TransactionStoreCode")
                        .HasColumnType("int");

                    b.Property<int>("TransactionTypeCode")
                        .HasColumnType("int");

                    b.HasKey("StoreTransactionMasterCode");

                    // Five indexes for the five foreign keys: three optional, two required.
                    b.HasIndex("PurchasesOrderCode");

                    b.HasIndex("StocktakingMasterCode");

                    b.HasIndex("SupplierCode");

                    b.HasIndex("TransactionStoreCode");

                    b.HasIndex("TransactionTypeCode");

                    b.ToTable("StoreTransactionMaster", "Inv");
                });

            // StoreUserPrivilege grants a security user access to a store. It is one row per
            // grant, with a Creation audit block.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
                {
                    b.Property<int>("StoreUserPrivilegeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // SecurityUserCode is not a foreign key, and no unique index covers
                    // (SecurityUserCode, StoreCode), so duplicate grants are accepted.
                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    b.HasKey("StoreUserPrivilegeCode");

                    b.HasIndex("StoreCode");

                    b.ToTable("StoreUserPrivilege", "Inv");
                });

            // Supplier belongs to a required SupplierGroup and has names, a filtered-unique
            // serial, tax identifiers, an active flag and contact rows.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    b.Property<int>("SupplierCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AccountNoCode is a nullable int with no relationship here.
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

                    // Required group link and the only foreign key on Supplier.
                    b.Property<int>("SupplierGroupCode")
                        .HasColumnType("int");

                    // nvarchar(450) because it is indexed, as with ItemCardSerial.
                    b.Property<string>("SupplierSerial")
                        .HasColumnType("nvarchar(450)");

                    // TaxFileNo and TaxIdNo are nullable nvarchar(max) with no uniqueness.
                    b.Property<string>("TaxFileNo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TaxIdNo")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SupplierCode");

                    b.HasIndex("SupplierGroupCode");

                    // Suppliers without a serial are unrestricted; those with one must not share
                    // it.
                    b.HasIndex("SupplierSerial")
                        .IsUnique()
                        .HasFilter("[SupplierSerial] IS NOT NULL");

                    b.ToTable("Supplier", "Inv");
                });

            // SupplierContactData holds contact people for a supplier, one row each.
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

                    // PersonName and Phone1 are required; Email, Fax, Phone2 and Position may be
                    // null.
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

            // SupplierGroup groups suppliers and may carry an AccountCode.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
                {
                    b.Property<int>("SupplierGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AccountCode is nullable and not a foreign key.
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

                    b.ToTable("SupplierGroup", "Inv");
                });

            // SyncJournal holds rows with an IsSynced flag and a SyncDateTime, optionally linked
            // to a StoreTransactionMaster. Account and cost center are text codes here rather than
            // int keys.
            modelBuilder.Entity("DAL.Inventory.Entities.SyncJournal", b =>
                {
                    b.Property<int>("SyncJournalCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // AccountCode and CostCenterCode are nvarchar(50) strings, not foreign keys,
                    // so they are not checked against AccountsChart or CostCenterChart.
                    b.Property<string>("AccountCode")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Amount is a nullable decimal(18,2), exact to two places, unlike the float
                    // amounts in the Acc tables.
                    b.Property<decimal?>("Amount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<string>("CostCenterCode")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<int?>("FinancialBranchCode")
                        .HasColumnType("int");

                    // IndicatorType is a nullable tinyint, while TransactionType's column of the
                    // same name is non-nullable.
                    b.Property<byte?>("IndicatorType")
                        .HasColumnType("tinyint");

                    // Default false, equal to the CLR default, so every new row starts unsynced
                    // unless the code sets true on insert.
                    b.Property<bool>("IsSynced")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // At most one character: "D" fits, while a two-character value makes the save
                    // fail at the database.
                    b.Property<string>("LineType")
                        .HasMaxLength(1)
                        .HasColumnType("nvarchar(1)");

                    b.Property<string>("Notes")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // Nullable Restrict link; a master with sync rows cannot be deleted until they
                    // are removed.
                    b.Property<int?>("StoreTransactionMasterCode")
                        .HasColumnType("int");

                    // SyncDateTime is a nullable datetime, so rows not yet marked synced can leave
                    // it NULL.
                    b.Property<DateTime?>("SyncDateTime")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("TransactionDate")
                        .HasColumnType("date");

                    b.Property<int?>("TransactionTypeCode")
                        .HasColumnType("int");

                    b.HasKey("SyncJournalCode");

                    b.HasIndex("StoreTransactionMasterCode");

                    b.ToTable("SyncJournals", "Inv");
                });

            // SystemMenu describes menu entries in the default schema: names, controller, action,
            // HTTP method, image, visibility, ordering and a ParentID. No relationships are
            // declared for it.
            modelBuilder.Entity("DAL.Inventory.Entities.SystemMenu", b =>
                {
                    b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // ActionName, ControllerName and HTTPMethod are nullable nvarchar(max) strings
                    // with no index.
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

                    // ParentID (capital ID) is a nullable int with no foreign key, so the menu
                    // tree is not enforced by the database.
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    // Sequence is nullable, so entries without an order value store NULL.
                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    // ShowInPrivilegePage and IsVisible are required bits with no defaults.
                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    b.ToTable("SystemMenu");
                });

            // TransactionType classifies store transactions. It has an IndicatorType, a ShownPrice
            // setting, a Color, an IsPredefined flag and per-user privileges.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    // Identity key, unlike CashTransactionType, so the database assigns codes.
                    b.Property<int>("TransactionTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // Color is optional text up to 50 characters.
                    b.Property<string>("Color")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // IndicatorType and ShownPrice are required tinyints in the range 0 to 255.
                    b.Property<byte>("IndicatorType")
                        .HasColumnType("tinyint");

                    // IsPredefined has no default here, unlike CashTransactionType.IsPredefined.
                    b.Property<bool>("IsPredefined")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<byte>("ShownPrice")
                        .HasColumnType("tinyint");

                    b.HasKey("TransactionTypeCode");

                    b.ToTable("TransactionType", "Inv");
                });

            // TransactionTypeUserPrivilege holds one user's rights for one transaction type: the
            // CanEdit and ViewPrice flags.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
                {
                    b.Property<int>("TransactionTypeUserPrivilegeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .UseIdentityColumn();

                    // CanEdit and ViewPrice are required bits with no defaults, so both start
                    // false unless set.
                    b.Property<bool>("CanEdit")
                        .HasColumnType("bit");

                    // SecurityUserCode is not a foreign key, and no unique index prevents two rows
                    // for the same user and type.
                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    b.Property<int>("TransactionTypeCode")
                        .HasColumnType("int");

                    b.Property<bool>("ViewPrice")
                        .HasColumnType("bit");

                    b.HasKey("TransactionTypeUserPrivilegeCode");

                    // Only TransactionTypeCode is indexed, because it is the only foreign key.
                    b.HasIndex("TransactionTypeCode");

                    b.ToTable("TransactionTypeUserPrivilege", "Inv");
                });

            // The second pass begins here: relationships and owned audit values, entity by entity.
            // Each HasOne names the principal entity and this side's navigation; WithMany names
            // the collection on the principal.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // Required link to ItemCard through ItemCardCode. Restrict creates the foreign
                    // key without cascading, so deleting an ItemCard that a BillMaterial still
                    // references fails; EF Core does not remove or clear the dependent for you.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("BillMaterial")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Same Restrict rule for the unit. An ItemUnit used by any BillMaterial cannot
                    // be deleted.
                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                        .WithMany("BillMaterial")
                        .HasForeignKey("ItemUnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Recipe link; the BillMaterial rows of a Recipe must be deleted before the
                    // Recipe.
                    b.HasOne("DAL.Inventory.Entities.Recipe", "Recipe")
                        .WithMany("BillMaterial")
                        .HasForeignKey("RecipeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // OwnsOne stores the CreateModify value named Audit in BillMaterial's own
                    // table, not in a separate one. By EF Core convention its columns are prefixed
                    // with the navigation name, such as Audit_CreatedBy, and they are loaded
                    // automatically with every BillMaterial query.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // This is BillMaterial's own key column, shared by the owned type as
                            // its key. The identity shown applies to that single column; it is not
                            // a second counter.
                            b1.Property<int>("BillMaterialCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

                            // CreatedBy and CreationDate are typed non-nullable, ModifiedBy and
                            // ModificationDate nullable, so the model can hold a record with no
                            // modification yet.
                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            // datetime again, so a CreationDate left at default(DateTime)
                            // overflows on insert.
                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            // The owned key equals the owner key, so there is exactly one Audit
                            // per BillMaterial row.
                            b1.HasKey("BillMaterialCode");

                            // Naming the owner's table is what makes this table splitting: the
                            // audit columns sit beside BillMaterial's own columns.
                            b1.ToTable("BillMaterial");

                            // The shared key doubles as the foreign key to the owner, tying each
                            // Audit to its BillMaterial.
                            b1.WithOwner()
                                .HasForeignKey("BillMaterialCode");
                        });

                    // Navigation calls declare the navigations configured above on this entity;
                    // they add no columns.
                    b.Navigation("Audit");

                    b.Navigation("ItemCard");

                    b.Navigation("ItemUnit");

                    b.Navigation("Recipe");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterialItemContent", b =>
                {
                    // Required parent link; Restrict means a BillMaterial with content lines
                    // cannot be deleted, so lines go first.
                    b.HasOne("DAL.Inventory.Entities.BillMaterial", "BillMaterial")
                        .WithMany("BillMaterialItemContent")
                        .HasForeignKey("BillMaterialCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Component item link, also Restrict; ItemCard.BillMaterialItemContent is the
                    // inverse.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("BillMaterialItemContent")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Component unit link, Restrict; ItemUnit.BillMaterialItemContent is the
                    // inverse.
                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "ItemUnit")
                        .WithMany("BillMaterialItemContent")
                        .HasForeignKey("ItemUnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("BillMaterial");

                    b.Navigation("ItemCard");

                    b.Navigation("ItemUnit");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.FinancialBranch", b =>
                {
                    // FinancialBranch's Audit lives in the FinancialBranches table and shares
                    // FinancialBranchCode as its key.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("FinancialBranchCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountChartTaxesType", b =>
                {
                    // Each pairing requires an AccountsChart and a TaxesType. The inverse
                    // collections on both principals share the name
                    // AccountChartTaxesTypeNavigation, which is allowed because they sit on
                    // different entities. No delete behavior is written for either link.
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

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountsChart", b =>
                {
                    // Optional Restrict link: an account may name a cost center, and a cost center
                    // referenced by accounts cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", "CostCenterChartNavigation")
                        .WithMany("AccountsChartNavigation")
                        .HasForeignKey("CostCenterChartCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Required Restrict link to CostCenterStatus; any status in use by an account
                    // cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterStatus", "CostCenterStatusNavigation")
                        .WithMany("AccountsChartNavigation")
                        .HasForeignKey("CostCenterStatusCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required Restrict link to FollowList, with the same blocking rule.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.FollowList", "FollowListNavigation")
                        .WithMany("AccountsChartNavigation")
                        .HasForeignKey("FollowListCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Self-reference. ParentId points at another AccountsChart, whose
                    // AccountsChartNavigation collection lists its children: account 5 with
                    // ParentId 2 appears in account 2's collection. No delete behavior is written
                    // here.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "ParentNavigation")
                        .WithMany("AccountsChartNavigation")
                        .HasForeignKey("ParentId");

                    // Audit for accounts, stored in the AccountsChart table under the account's
                    // key.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("AccountsChartCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("BankCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.BanksAccount", b =>
                {
                    // Three relationships from BanksAccount to AccountsChart, each with its own
                    // navigation pair. All are Restrict: with cascading on them, SQL Server would
                    // refuse to create the foreign keys because of multiple cascade paths between
                    // the two tables.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartCodeNavigation")
                        .WithMany("AccountsChartCodes")
                        .HasForeignKey("AccountsChartCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Optional payable account; when set, the account cannot be deleted while this
                    // bank account references it.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartCodePayableNavigation")
                        .WithMany("AccountsChartCodePayables")
                        .HasForeignKey("AccountsChartCodePayable")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Optional receivable account, the third distinct link to AccountsChart.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartCodeReceivableNavigation")
                        .WithMany("AccountsChartCodeReceivables")
                        .HasForeignKey("AccountsChartCodeReceivable")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Required Bank link with no delete behavior written; Bank.BankAccounts is the
                    // inverse collection.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.Bank", "Bank")
                        .WithMany("BankAccounts")
                        .HasForeignKey("BankCode")
                        .IsRequired();

                    b.Navigation("AccountsChartCodeNavigation");

                    b.Navigation("AccountsChartCodePayableNavigation");

                    b.Navigation("AccountsChartCodeReceivableNavigation");

                    b.Navigation("Bank");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CashTransaction", b =>
                {
                    // CashTransaction's two optional AccountsChart links, collected on the account
                    // as CashTransactionsC and CashTransactionsD. Both are Restrict, again because
                    // two paths lead to the same table.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartC")
                        .WithMany("CashTransactionsC")
                        .HasForeignKey("AccountsChartCodeC")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartD")
                        .WithMany("CashTransactionsD")
                        .HasForeignKey("AccountsChartCodeD")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Required type link; a CashTransactionType in use cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CashTransactionType", "CashTransactionType")
                        .WithMany("CashTransactions")
                        .HasForeignKey("CashTransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required branch link; FinancialBranch.CashTransactions is the inverse.
                    b.HasOne("DAL.Inventory.Entities.FinancialBranch", "FinancialBranch")
                        .WithMany("CashTransactions")
                        .HasForeignKey("FinancialBranchCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // FromBanksAccount and ToBanksAccount are two optional links to BanksAccount,
                    // listed on it as FromCashTransactions and ToCashTransactions.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.BanksAccount", "FromBanksAccount")
                        .WithMany("FromCashTransactions")
                        .HasForeignKey("FromBanksAccountCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    // FromSafe and ToSafe mirror the bank-account pair for Safe, also optional and
                    // Restrict.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.Safe", "FromSafe")
                        .WithMany("FromCashTransactions")
                        .HasForeignKey("FromSafeCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Optional journal link; the header lists these transactions in
                    // JournalHeader.CashTransactions.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.JournalHeader", "JournalHeader")
                        .WithMany("CashTransactions")
                        .HasForeignKey("JournalHeaderCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.BanksAccount", "ToBanksAccount")
                        .WithMany("ToCashTransactions")
                        .HasForeignKey("ToBanksAccountCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.Safe", "ToSafe")
                        .WithMany("ToCashTransactions")
                        .HasForeignKey("ToSafeCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Audit for cash transactions, stored in the CashTransactions table.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("CashTransactionCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("CashTransactionCode");

                            b1.ToTable("CashTransactions");

                            b1.WithOwner()
                                .HasForeignKey("CashTransactionCode");
                        });

                    b.Navigation("AccountsChartC");

                    b.Navigation("AccountsChartD");

                    b.Navigation("Audit");

                    b.Navigation("CashTransactionType");

                    b.Navigation("FinancialBranch");

                    b.Navigation("FromBanksAccount");

                    b.Navigation("FromSafe");

                    b.Navigation("JournalHeader");

                    b.Navigation("ToBanksAccount");

                    b.Navigation("ToSafe");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CashTransactionFooter", b =>
                {
                    // A footer's account cannot be deleted while the footer exists.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChart")
                        .WithMany("CashTransactionFooters")
                        .HasForeignKey("AccountsChartCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required parent link, Restrict. Delete footers first, then the
                    // CashTransaction; the reverse order fails.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CashTransaction", "CashTransaction")
                        .WithMany("CashTransactionFooters")
                        .HasForeignKey("CashTransactionCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("AccountsChart");

                    b.Navigation("CashTransaction");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", b =>
                {
                    // CostCenterChart's self-reference, built the same way as AccountsChart's,
                    // with children in CostCenterChartNavigation and no delete behavior written.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", "ParentNavigation")
                        .WithMany("CostCenterChartNavigation")
                        .HasForeignKey("ParentId");

                    // Audit for cost centers, stored in the CostCenterChart table.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("CostCenterChartCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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
                    // Audit for CostCenterStatus rows, keyed by CostCenterStatusCode.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("CostCenterStatusCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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
                    // Audit for FollowList rows.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("FollowListCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.GeneralPreparation", b =>
                {
                    // Optional Restrict link: a JournalType referenced by any GeneralPreparation
                    // cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.JournalType", "JournalTypeNavigation")
                        .WithMany("GeneralPreparationNavigation")
                        .HasForeignKey("JournalTypeCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Audit for GeneralPreparation, stored in the GeneralPreparations table.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("GeneralPreparationCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalFooter", b =>
                {
                    // Each journal line requires an account; AccountsChart.JournalFooters is the
                    // inverse.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChart")
                        .WithMany("JournalFooters")
                        .HasForeignKey("AccountsChartCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required first cost center, collected on CostCenterChart as JournalFooters1;
                    // slots 2 and 3 use JournalFooters2 and JournalFooters3.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", "CostCenterChart1")
                        .WithMany("JournalFooters1")
                        .HasForeignKey("CostCenterChartCode1")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Second cost-center slot, optional; null leaves the slot empty.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", "CostCenterChart2")
                        .WithMany("JournalFooters2")
                        .HasForeignKey("CostCenterChartCode2")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Third cost-center slot, optional and Restrict like the other two.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", "CostCenterChart3")
                        .WithMany("JournalFooters3")
                        .HasForeignKey("CostCenterChartCode3")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Required header link, Restrict: delete a header's footers before the header.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.JournalHeader", "JournalHeader")
                        .WithMany("JournalFooters")
                        .HasForeignKey("JournalHeaderCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("AccountsChart");

                    b.Navigation("CostCenterChart1");

                    b.Navigation("CostCenterChart2");

                    b.Navigation("CostCenterChart3");

                    b.Navigation("JournalHeader");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalHeader", b =>
                {
                    // Required branch for each journal header; a branch with headers cannot be
                    // deleted.
                    b.HasOne("DAL.Inventory.Entities.FinancialBranch", "FinancialBranch")
                        .WithMany("JournalHeaders")
                        .HasForeignKey("FinancialBranchCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required journal type; JournalType.JournalHeaders is the inverse.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.JournalType", "JournalType")
                        .WithMany("JournalHeaders")
                        .HasForeignKey("JournalTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit for journal headers, stored in the JournalHeaders table.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("JournalHeaderCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("JournalHeaderCode");

                            b1.ToTable("JournalHeaders");

                            b1.WithOwner()
                                .HasForeignKey("JournalHeaderCode");
                        });

                    b.Navigation("Audit");

                    b.Navigation("FinancialBranch");

                    b.Navigation("JournalType");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalType", b =>
                {
                    // Audit for journal types.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("JournalTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Safe", b =>
                {
                    // Required account for each safe, Restrict; the inverse collection on
                    // AccountsChart is named Saves.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChart")
                        .WithMany("Saves")
                        .HasForeignKey("AccountsChartCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit for safes, stored in the Safes table.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SafeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.TaxesType", b =>
                {
                    // Required account for each tax type, with no delete behavior written, unlike
                    // the Restrict links around it.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartNavigation")
                        .WithMany("TaxesTypes")
                        .HasForeignKey("AccountsChartCode")
                        .IsRequired();

                    // Audit for tax types.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TaxesTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
                {
                    // ItemCard's four required lookup links, all Restrict, so a category, group,
                    // type or nature item still used by an item cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.ItemCategory", "ItemCategory")
                        .WithMany("ItemCard")
                        .HasForeignKey("ItemCategoryCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Group link; ItemGroup.ItemCard lists the items in the group.
                    b.HasOne("DAL.Inventory.Entities.ItemGroup", "ItemGroup")
                        .WithMany("ItemCard")
                        .HasForeignKey("ItemGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Type link; ItemType.ItemCard is the inverse.
                    b.HasOne("DAL.Inventory.Entities.ItemType", "ItemType")
                        .WithMany("ItemCard")
                        .HasForeignKey("ItemTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Nature-item link; NatureItem.ItemCard is the inverse.
                    b.HasOne("DAL.Inventory.Entities.NatureItem", "NatureItem")
                        .WithMany("ItemCard")
                        .HasForeignKey("NatureItemCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit for items, stored in the ItemCard table.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemCardCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
                {
                    // An alternative row requires its ItemCard, and Restrict blocks deleting the
                    // item while rows remain.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("ItemCardAlternative")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ItemCard");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnit", b =>
                {
                    // ItemCardUnit requires both item and unit; either one blocks deletion while
                    // assignments exist.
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
                    // Barcode rows require their item and unit, so an item or unit with barcodes
                    // cannot be deleted.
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
                    // Audit for ItemCategory.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemCategoryCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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
                    // Audit for ItemGroup.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemGroupCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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
                    // Audit for ItemType.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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
                    // Audit for ItemUnit.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemUnitCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrder", b =>
                {
                    // Every purchase order needs a supplier, and a supplier with orders cannot be
                    // deleted.
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("PurchasesOrders")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit for purchase orders, stored in PurchasesOrders.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("PurchasesOrderCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrderDetail", b =>
                {
                    // Order lines require an item, a unit and an order, all Restrict.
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

                    // Delete an order's PurchasesOrderDetails first; the order itself is blocked
                    // while lines exist.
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
                    // Quotations require a supplier; Supplier.PurchasesQuotations is the inverse.
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("PurchasesQuotations")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit for quotations.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("PurchasesQuotationCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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
                    // Quotation lines require item, unit and quotation, as order lines do.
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

                    // Lines must be removed before their quotation can be deleted.
                    b.HasOne("DAL.Inventory.Entities.Purchases.PurchasesQuotation", "PurchasesQuotation")
                        .WithMany("PurchasesQuotationDetails")
                        .HasForeignKey("PurchasesQuotationCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ItemCard");

                    b.Navigation("ItemUnit");

                    b.Navigation("PurchasesQuotation");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingDetail", b =>
                {
                    // The navigation is named Item and uses the ItemCode column, though the
                    // principal is ItemCard; ItemCard.StocktakingDetails is the inverse.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "Item")
                        .WithMany("StocktakingDetails")
                        .HasForeignKey("ItemCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required parent stocktaking, Restrict.
                    b.HasOne("DAL.Inventory.Entities.StocktakingMaster", "StocktakingMaster")
                        .WithMany("StocktakingDetails")
                        .HasForeignKey("StocktakingMasterCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Unit navigation over the UnitCode column, targeting ItemUnit.
                    b.HasOne("DAL.Inventory.Entities.ItemUnit", "Unit")
                        .WithMany("StocktakingDetails")
                        .HasForeignKey("UnitCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Item");

                    b.Navigation("StocktakingMaster");

                    b.Navigation("Unit");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingMaster", b =>
                {
                    // Every stocktaking belongs to a store; a store with stocktakings cannot be
                    // deleted.
                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StocktakingMasters")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Creation is a smaller owned type than CreateModify: only CreatedBy and
                    // CreationDate, so stocktakings have no modification columns.
                    b.OwnsOne("SharedKernel.Global.Entities.Creation", "Audit", b1 =>
                        {
                            b1.Property<int>("StocktakingMasterCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    // Optional branch, Restrict; a store with null FinancialBranchCode is valid.
                    b.HasOne("DAL.Inventory.Entities.FinancialBranch", "FinancialBranch")
                        .WithMany("Stores")
                        .HasForeignKey("FinancialBranchCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Audit for stores.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.StoreItemWeightedAverageCost", b =>
                {
                    // Cost history rows require their item and store; either blocks deletion while
                    // history exists.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("StoreItemWeightedAverageCosts")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // This foreign key uses the separately indexed StoreCode column of the
                    // composite key.
                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StoreItemWeightedAverageCosts")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ItemCard");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionDetail", b =>
                {
                    // Transaction lines require item, store, master and unit, all Restrict; the
                    // navigations are named Item, Store, StoreTransactionMaster and Unit.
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

                    // Lines must be deleted before their master.
                    b.HasOne("DAL.Inventory.Entities.StoreTransactionMaster", "StoreTransactionMaster")
                        .WithMany("StoreTransactionDetails")
                        .HasForeignKey("StoreTransactionMasterCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Unit link over UnitCode; ItemUnit.StoreTransactionDetails is the inverse.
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

            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    // Three optional Restrict links from the master (purchase order, stocktaking,
                    // supplier); each blocks deleting its target while referenced.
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

                    // Required store, navigated as TransactionStore; Store.StoreTransactionMasters
                    // is the inverse.
                    b.HasOne("DAL.Inventory.Entities.Store", "TransactionStore")
                        .WithMany("StoreTransactionMasters")
                        .HasForeignKey("TransactionStoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required transaction type; TransactionType.StoreTransactionMasters is the
                    // inverse.
                    b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                        .WithMany("StoreTransactionMasters")
                        .HasForeignKey("TransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit for transaction headers, stored in StoreTransactionMaster.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreTransactionMasterCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
                {
                    // Privilege rows require their store and use the Creation audit type.
                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StoreUserPrivileges")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Creation audit for privileges: creator and creation date only.
                    b.OwnsOne("SharedKernel.Global.Entities.Creation", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreUserPrivilegeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    // Required group for each supplier; a group with suppliers cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.SupplierGroup", "SupplierGroup")
                        .WithMany("Supplier")
                        .HasForeignKey("SupplierGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit for suppliers.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SupplierCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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
                    // Contact rows require their supplier, so a supplier's contacts must be
                    // removed before it is deleted.
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("SupplierContactData")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Supplier");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
                {
                    // Audit for supplier groups.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SupplierGroupCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.SyncJournal", b =>
                {
                    // Optional Restrict link from SyncJournal to its master; the inverse is
                    // StoreTransactionMaster.SyncJournals.
                    b.HasOne("DAL.Inventory.Entities.StoreTransactionMaster", "StoreTransactionMaster")
                        .WithMany("SyncJournals")
                        .HasForeignKey("StoreTransactionMasterCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("StoreTransactionMaster");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    // Audit for transaction types.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TransactionTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
                {
                    // Each privilege requires its TransactionType, which cannot be deleted while
                    // privileges point at it.
                    b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                        .WithMany("TransactionTypeUserPrivileges")
                        .HasForeignKey("TransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // This privilege entity owns the full CreateModify audit, while
                    // StoreUserPrivilege uses Creation.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TransactionTypeUserPrivilegeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .UseIdentityColumn();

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

            // Third pass: declares on each principal the collection navigations named by the
            // WithMany calls above, so both ends of each relationship appear in the model.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    b.Navigation("BillMaterialItemContent");
                });

            // Three collections of FinancialBranch, all from Restrict relationships: while any of
            // them has a row, the branch cannot be deleted.
            modelBuilder.Entity("DAL.Inventory.Entities.FinancialBranch", b =>
                {
                    b.Navigation("CashTransactions");

                    b.Navigation("JournalHeaders");

                    b.Navigation("Stores");
                });

            // Eleven collections, one per relationship that points at AccountsChart, including its
            // own children through AccountsChartNavigation. Rows in the Restrict ones block
            // deleting the account.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountsChart", b =>
                {
                    b.Navigation("AccountChartTaxesTypeNavigation");

                    b.Navigation("AccountsChartCodePayables");

                    b.Navigation("AccountsChartCodeReceivables");

                    b.Navigation("AccountsChartCodes");

                    b.Navigation("AccountsChartNavigation");

                    b.Navigation("CashTransactionFooters");

                    b.Navigation("CashTransactionsC");

                    b.Navigation("CashTransactionsD");

                    b.Navigation("JournalFooters");

                    b.Navigation("Saves");

                    b.Navigation("TaxesTypes");
                });

            // Bank's only collection, its BankAccounts.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Bank", b =>
                {
                    b.Navigation("BankAccounts");
                });

            // The From and To collections on BanksAccount, fed by CashTransaction's two optional
            // links.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.BanksAccount", b =>
                {
                    b.Navigation("FromCashTransactions");

                    b.Navigation("ToCashTransactions");
                });

            // CashTransaction's lines, which must be deleted before the transaction.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CashTransaction", b =>
                {
                    b.Navigation("CashTransactionFooters");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CashTransactionType", b =>
                {
                    b.Navigation("CashTransactions");
                });

            // Five collections of CostCenterChart: accounts, child cost centers, and the three
            // journal-line slots.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", b =>
                {
                    b.Navigation("AccountsChartNavigation");

                    b.Navigation("CostCenterChartNavigation");

                    b.Navigation("JournalFooters1");

                    b.Navigation("JournalFooters2");

                    b.Navigation("JournalFooters3");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterStatus", b =>
                {
                    b.Navigation("AccountsChartNavigation");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.FollowList", b =>
                {
                    b.Navigation("AccountsChartNavigation");
                });

            // A header's cash transactions and journal lines; both block its deletion.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalHeader", b =>
                {
                    b.Navigation("CashTransactions");

                    b.Navigation("JournalFooters");
                });

            // JournalType's collections from GeneralPreparation and JournalHeader.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalType", b =>
                {
                    b.Navigation("GeneralPreparationNavigation");

                    b.Navigation("JournalHeaders");
                });

            // Safe's From and To transaction collections.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Safe", b =>
                {
                    b.Navigation("FromCashTransactions");

                    b.Navigation("ToCashTransactions");
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.TaxesType", b =>
                {
                    b.Navigation("AccountChartTaxesTypeNavigation");
                });

            // Ten collections of ItemCard, all from Restrict relationships: an item cannot be
            // deleted while any of them has a row.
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

            // Eight collections of ItemUnit, all Restrict, so a unit in use anywhere cannot be
            // deleted.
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

            // A purchase order's lines and the store transaction masters that reference it.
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

            // A stocktaking's detail lines and the masters linked to it.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingMaster", b =>
                {
                    b.Navigation("StocktakingDetails");

                    b.Navigation("StoreTransactionMasters");
                });

            // Five collections of Store, all Restrict: stocktakings, cost history, transaction
            // lines, transaction headers and user privileges.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    b.Navigation("StocktakingMasters");

                    b.Navigation("StoreItemWeightedAverageCosts");

                    b.Navigation("StoreTransactionDetails");

                    b.Navigation("StoreTransactionMasters");

                    b.Navigation("StoreUserPrivileges");
                });

            // A master's lines and its SyncJournal rows, both required to be removed before the
            // master.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    b.Navigation("StoreTransactionDetails");

                    b.Navigation("SyncJournals");
                });

            // Four collections of Supplier, all from Restrict relationships.
            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    b.Navigation("PurchasesOrders");

                    b.Navigation("PurchasesQuotations");

                    b.Navigation("StoreTransactionMasters");

                    b.Navigation("SupplierContactData");
                });

            // Suppliers in a SupplierGroup.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
                {
                    b.Navigation("Supplier");
                });

            // TransactionType's collections: the store transaction masters of that type and the
            // per-user privileges.
            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    b.Navigation("StoreTransactionMasters");

                    b.Navigation("TransactionTypeUserPrivileges");
                });
#pragma warning restore 612, 618
        }
    }
}
