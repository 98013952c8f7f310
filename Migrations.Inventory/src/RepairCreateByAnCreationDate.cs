/*
 * Backfills the audit creator and creation-date columns of 25 Inv and Acc tables and then makes
 * them NOT NULL, alongside a full description of the entity model these tables belong to. Up
 * appends, per table, one UPDATE-then-ALTER pair for Audit_CreatedBy and one for
 * Audit_CreationDate to a StringBuilder, then hands the finished script to migrationBuilder.Sql as
 * a single operation. BuildTargetModel declares each entity's columns, keys, indexes and table,
 * then adds relationships and an owned Audit value. The owned values map to exactly the 25 tables
 * Up touches, with CreatedBy and CreationDate non-nullable, which is what Up enforces.
 */
using System;
using System.Text;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using DAL.Inventory.ApplicationContext;

namespace Migrations.Inventory.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to InventoryContext, so EF Core tooling applies
    /// it only to that context's database. The Migration attribute supplies the identifier that is
    /// written to the migrations history table once the migration succeeds. Its sortable prefix
    /// fixes where the migration runs among the context's other migrations, so it must stay unique
    /// and keep its place in that order.
    /// </summary>
    [DbContext(typeof(InventoryContext))]
    [Migration("20220313133026_RepairCreateByAnCreationDate")]
    public class RepairCreateByAnCreationDate : Migration
    {
        /// <summary>
        /// Runs once, when the migration is applied. The script is built entirely in memory and
        /// executed as one Sql operation, so nothing reaches the database until every table's
        /// statements have been appended. Each table contributes two lines, one per audit column,
        /// and each line pairs a backfill UPDATE with the ALTER that depends on it having run.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            #region Update
            // Collects every statement of the script. AppendLine ends each entry with a newline,
            // so the script keeps one table-and-column pair per line, while the semicolons inside
            // each entry keep the UPDATE and the ALTER apart as separate statements.
            StringBuilder sql = new StringBuilder();

            // The order inside this line matters: SQL Server refuses ALTER COLUMN ... NOT NULL
            // while any row still holds NULL, so the UPDATE has to run first. The subquery fetches
            // the SecurityUserCode of the user with the fixed name. If no such user exists it
            // yields NULL, the NULL rows stay NULL and the ALTER then fails. If rows need filling
            // and the name matches more than one user, SQL Server raises an error, because a
            // scalar subquery may return only one value. Rows that already hold a creator are left
            // as they are.
            sql.AppendLine("UPDATE Inv.BillMaterial SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.BillMaterial ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            // GETDATE() is evaluated once for the statement, so every backfilled row of this table
            // receives the same server-local timestamp: the moment the script ran, not the moment
            // the row was created. The column becomes datetime NOT NULL, the type the model gives
            // CreationDate, so the table and the model agree once this line has run.
            sql.AppendLine("UPDATE Inv.BillMaterial SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.BillMaterial ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // The target is the plural table FinancialBranches, which is the name ToTable uses for
            // the FinancialBranch entity below, not the entity's own name. The same
            // fill-then-alter pair as for BillMaterial follows, with the subquery evaluated afresh
            // against this table's NULL rows.
            sql.AppendLine("UPDATE Inv.FinancialBranches SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.FinancialBranches ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            // Each table's timestamp is read when that table's own UPDATE runs. Backfilled dates
            // are therefore equal within one table but can differ slightly between tables that are
            // filled one after another.
            sql.AppendLine("UPDATE Inv.FinancialBranches SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.FinancialBranches ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // In the model, ItemCard rows reference ItemCategory, ItemGroup, ItemType and
            // NatureItem. The backfill writes only the two audit columns, so none of those foreign
            // keys is read or changed here.
            sql.AppendLine("UPDATE Inv.ItemCard SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.ItemCard ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            // After this pair, ItemCard rows can no longer be inserted without a creation date.
            // Code that inserts through EF Core supplies the owned Audit value, whose CreationDate
            // is a non-nullable DateTime, so such inserts already send a value.
            sql.AppendLine("UPDATE Inv.ItemCard SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.ItemCard ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // The int named in ALTER COLUMN has to match the int the model gives the owned
            // Audit.CreatedBy. Changing one of them without the other would leave the table and
            // the model describing different column types.
            sql.AppendLine("UPDATE Inv.ItemCategory SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.ItemCategory ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            // Only type and nullability are restated. The datetime type given here is the same one
            // the model assigns, so the column keeps the type it had, and only its nullability
            // changes.
            sql.AppendLine("UPDATE Inv.ItemCategory SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.ItemCategory ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // ItemGroup, ItemType and ItemUnit get the same treatment. Their Audit values in the
            // model are of the CreateModify type, which also has ModificationDate and ModifiedBy.
            // Those two columns stay nullable and are not touched by this script.
            sql.AppendLine("UPDATE Inv.ItemGroup SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.ItemGroup ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.ItemGroup SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.ItemGroup ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // ItemType follows the same pattern: creators are filled from the one looked-up user,
            // and only NULL rows are changed.
            sql.AppendLine("UPDATE Inv.ItemType SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.ItemType ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.ItemType SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.ItemType ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // ItemUnit is referenced by many other tables in the model (bill, purchase,
            // stocktaking and transaction rows), but the UPDATE writes only its own audit columns,
            // so none of those references is affected.
            sql.AppendLine("UPDATE Inv.ItemUnit SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.ItemUnit ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.ItemUnit SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.ItemUnit ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // Only the two creation columns are forced to NOT NULL. PurchasesOrders also has
            // StatusBy and StatusDate, which record who set a status and when. They are not audit
            // columns and remain nullable.
            sql.AppendLine("UPDATE Inv.PurchasesOrders SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.PurchasesOrders ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            // Purchase orders keep their own PurchasesOrderDate column, a date. The backfilled
            // Audit_CreationDate is separate from it and does not change it.
            sql.AppendLine("UPDATE Inv.PurchasesOrders SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.PurchasesOrders ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // PurchasesQuotations gets the same pair. Its name in the model is also plural,
            // matching ToTable("PurchasesQuotations","Inv").
            sql.AppendLine("UPDATE Inv.PurchasesQuotations SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.PurchasesQuotations ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.PurchasesQuotations SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.PurchasesQuotations ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // The model gives StocktakingMaster an Audit of the Creation type, which has only
            // CreatedBy and CreationDate. These two lines therefore cover every audit column this
            // table has.
            sql.AppendLine("UPDATE Inv.StocktakingMaster SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.StocktakingMaster ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            // StocktakingMaster already has a StocktakingDate, a date column. The backfilled
            // creation datetime is independent of it.
            sql.AppendLine("UPDATE Inv.StocktakingMaster SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.StocktakingMaster ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // Store is the parent of stocktakings, transactions, privileges and weighted-average
            // costs in the model. Its own audit columns are filled and tightened exactly as for
            // the tables above.
            sql.AppendLine("UPDATE Inv.Store SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.Store ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.Store SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.Store ALTER COLUMN Audit_CreationDate datetime NOT NULL;");


            // StoreTransactionMaster has its own TransactionStatusBy and TransactionStatusDate
            // columns. Like the status columns of purchase orders, they stay nullable. Only the
            // creation pair changes here.
            sql.AppendLine("UPDATE Inv.StoreTransactionMaster SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.StoreTransactionMaster ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.StoreTransactionMaster SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.StoreTransactionMaster ALTER COLUMN Audit_CreationDate datetime NOT NULL;");


            // StoreUserPrivilege also owns the Creation type, so after these two lines all of its
            // audit columns are NOT NULL.
            sql.AppendLine("UPDATE Inv.StoreUserPrivilege SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.StoreUserPrivilege ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            // As everywhere in this script, the WHERE clause restricts the write to NULL rows.
            // Running the UPDATE again would change nothing, but the ALTER would still execute.
            sql.AppendLine("UPDATE Inv.StoreUserPrivilege SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.StoreUserPrivilege ALTER COLUMN Audit_CreationDate datetime NOT NULL;");


            // Supplier rows get the same creator and date filling. Their unique SupplierSerial and
            // other columns are not involved.
            sql.AppendLine("UPDATE Inv.Supplier SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.Supplier ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.Supplier SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.Supplier ALTER COLUMN Audit_CreationDate datetime NOT NULL;");


            // SupplierGroup is the required parent of every Supplier in the model. Its audit
            // columns are handled independently of its suppliers' columns.
            sql.AppendLine("UPDATE Inv.SupplierGroup SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.SupplierGroup ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.SupplierGroup SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.SupplierGroup ALTER COLUMN Audit_CreationDate datetime NOT NULL;");


            // TransactionType rows that lack a creator receive the looked-up user's code in the
            // same way as every inventory table above.
            sql.AppendLine("UPDATE Inv.TransactionType SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.TransactionType ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.TransactionType SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.TransactionType ALTER COLUMN Audit_CreationDate datetime NOT NULL;");


            // TransactionTypeUserPrivilege is the last Inv table in the script. Its Audit is of
            // the CreateModify type, so its modification columns are not touched.
            sql.AppendLine("UPDATE Inv.TransactionTypeUserPrivilege SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Inv.TransactionTypeUserPrivilege ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Inv.TransactionTypeUserPrivilege SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Inv.TransactionTypeUserPrivilege ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            //Acc
            sql.AppendLine("UPDATE Acc.AccountsChart SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Acc.AccountsChart ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            // The Acc tables below get the identical pair of statements. The schema prefix is the
            // only part of the SQL that changes, and it matches the "Acc" schema given in each
            // entity's ToTable call.
            sql.AppendLine("UPDATE Acc.AccountsChart SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Acc.AccountsChart ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // Banks is plural in the SQL and in ToTable, while the entity is named Bank. SQL
            // Server resolves the name as written, so the table name is what has to match.
            sql.AppendLine("UPDATE Acc.Banks SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Acc.Banks ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Acc.Banks SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Acc.Banks ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // CostCenterChart is a self-referencing tree in the model. Filling the audit columns
            // does not touch ParentId, so the tree shape is left unchanged.
            sql.AppendLine("UPDATE Acc.CostCenterChart SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Acc.CostCenterChart ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Acc.CostCenterChart SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Acc.CostCenterChart ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // CostCenterStatus is the lookup table that every AccountsChart row has to reference.
            // It is tightened the same way as the other tables.
            sql.AppendLine("UPDATE Acc.CostCenterStatus SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Acc.CostCenterStatus ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Acc.CostCenterStatus SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Acc.CostCenterStatus ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // FollowList is the other required lookup of AccountsChart. It gets the same creator
            // lookup and date stamp.
            sql.AppendLine("UPDATE Acc.FollowList SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Acc.FollowList ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Acc.FollowList SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Acc.FollowList ALTER COLUMN Audit_CreationDate datetime NOT NULL;");


            // JournalType follows the same pattern. Rows that already have a creator and date keep
            // them.
            sql.AppendLine("UPDATE Acc.JournalType SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Acc.JournalType ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Acc.JournalType SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Acc.JournalType ALTER COLUMN Audit_CreationDate datetime NOT NULL;");

            // Safes is the table behind the Safe entity. Each Safe row also depends on an
            // AccountsChart row, which is unaffected here.
            sql.AppendLine("UPDATE Acc.Safes SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Acc.Safes ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Acc.Safes SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Acc.Safes ALTER COLUMN Audit_CreationDate datetime NOT NULL;");


            // TaxesType is the last table. After its date line, all 25 tables have both creation
            // columns NOT NULL.
            sql.AppendLine("UPDATE Acc.TaxesType SET Audit_CreatedBy=(SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') WHERE Audit_CreatedBy IS NULL ;ALTER TABLE Acc.TaxesType ALTER COLUMN Audit_CreatedBy int NOT NULL;");
            sql.AppendLine("UPDATE Acc.TaxesType SET Audit_CreationDate=GETDATE() WHERE Audit_CreationDate IS NULL ;ALTER TABLE Acc.TaxesType ALTER COLUMN Audit_CreationDate datetime NOT NULL;");




            // GO is a batch separator recognised by SQL Server tools rather than a T-SQL
            // statement. It is appended after every table's pair, so it closes the script instead
            // of dividing the statements.
            sql.AppendLine("GO");

            // Passing false for suppressTransaction keeps the script inside the transaction EF
            // Core opens for the migration. A statement that fails, such as an ALTER meeting a
            // remaining NULL, then aborts the migration along with the work already done in that
            // transaction, instead of leaving some tables altered and others not.
            migrationBuilder.Sql(sql.ToString(), false);
            #endregion
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the whole entity model as it stands once this migration has been applied; EF
        /// Core exposes it through the migration's TargetModel. Entities are named by string rather
        /// than by CLR type. They are declared twice: the first block lists scalar properties,
        /// keys, indexes and tables, and the later block adds relationships and the owned Audit
        /// values.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            // ProductVersion records the EF Core version string the model was built with.
            // MaxIdentifierLength 128 is SQL Server's limit on object names, so EF Core keeps
            // generated key and index names within it. The default value-generation strategy makes
            // integer keys identity columns unless something else is configured.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // A bill row ties one ItemCard, one ItemUnit and one Recipe together with a quantity
            // and a date. BillMaterialItemContent rows hang off it by BillMaterialCode. Its
            // required relationships and its Audit value are added in the second block.
            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterial", b =>
                {
                    // ValueGeneratedOnAdd with the identity strategy means SQL Server assigns the
                    // key on insert. EF Core omits the column when the property holds 0 and reads
                    // the new value back. A non-zero value set before the insert is sent
                    // explicitly, and SQL Server rejects that while IDENTITY_INSERT is off.
                    b.Property<int>("BillMaterialCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // A datetime column keeps the time of day at SQL Server's datetime accuracy of
                    // about 3 milliseconds, unlike the date columns used for order and stocktaking
                    // dates further down.
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    // C# double maps to SQL float, an 8-byte binary floating type. A quantity such
                    // as 0.1 is therefore stored approximately, unlike the decimal(18,2)
                    // quantities of the purchase detail tables.
                    b.Property<double>("Quantity")
                        .HasColumnType("float");

                    b.Property<int>("RecipeCode")
                        .HasColumnType("int");

                    b.Property<int>("SerialNo")
                        .HasColumnType("int")
                        .HasMaxLength(100);

                    b.HasKey("BillMaterialCode");

                    // Each foreign key column gets its own non-unique index. Finding the bill rows
                    // of a given ItemCard, ItemUnit or Recipe can then seek instead of scanning
                    // the table.
                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.HasIndex("RecipeCode");

                    // Maps the entity to BillMaterial in schema Inv, the same Inv.BillMaterial
                    // that Up fills and alters. The table and schema named here and the names in
                    // the SQL have to agree.
                    b.ToTable("BillMaterial","Inv");
                });

            // Content lines of a bill: each names an item, its unit and a quantity. It has no
            // Audit value, which is why Up does not list it.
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

                    // The identity key is the only unique constraint. The same BillMaterialCode
                    // and ItemCardCode pair may therefore appear in several content rows.
                    b.HasKey("BillMaterialItemContentCode");

                    b.HasIndex("BillMaterialCode");

                    b.HasIndex("ItemCardCode");

                    b.HasIndex("ItemUnitCode");

                    b.ToTable("BillMaterialItemContent","Inv");
                });

            // A branch carries three required strings. Store rows point to it through an optional
            // FinancialBranchCode, which is configured in the second block.
            modelBuilder.Entity("DAL.Inventory.Entities.FinancialBranch", b =>
                {
                    b.Property<int>("FinancialBranchCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // IsRequired makes the column NOT NULL, and HasMaxLength(250) matches the
                    // nvarchar(250) type. EF Core does not check the length before saving, so a
                    // longer string is rejected by SQL Server with a truncation error when it is
                    // inserted.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // BranchSerial is required but has no index here, so nothing in this model
                    // forces two branches to have different serials.
                    b.Property<string>("BranchSerial")
                        .IsRequired()
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.HasKey("FinancialBranchCode");

                    b.ToTable("FinancialBranches","Inv");
                });

            // Join rows between AccountsChart and TaxesType in schema Acc. The key is declared as
            // int? yet is an identity primary key, and a primary key column is NOT NULL whatever
            // the CLR type says.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountChartTaxesType", b =>
                {
                    b.Property<int?>("AccountChartTaxesTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // AccountsChartCode is int? in CLR terms, but IsRequired makes the column NOT
                    // NULL. A row holding null in memory fails when it is saved, while the plain
                    // int TaxesTypeCode can never be null at all.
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

            // Accounts form a tree: ParentId points to another AccountsChart row. Each account may
            // name a cost center, must name a cost center status and a follow list, and has a
            // unique SerialNo.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountsChart", b =>
                {
                    b.Property<int>("AccountsChartCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<int?>("CostCenterChartCode")
                        .HasColumnType("int");

                    b.Property<int>("CostCenterStatusCode")
                        .HasColumnType("int");

                    b.Property<int>("FollowListCode")
                        .HasColumnType("int");

                    // With HasDefaultValue(true) and ValueGeneratedOnAdd, EF Core leaves the
                    // column out of the INSERT when the property holds the CLR default false, so
                    // the database default true is stored. An account added with IsMain set to
                    // false in code is therefore saved as true unless it is updated afterwards.
                    b.Property<bool>("IsMain")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    // The default here is false, the same as the CLR default. An omitted value and
                    // an explicit false both store false, so the rule described for IsMain has no
                    // visible effect on this column.
                    b.Property<bool>("IsRelatedToTaxes")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    // A null ParentId marks a top-level account. The self-relationship that gives
                    // the column its meaning is declared in the second block.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("AccountsChartCode");

                    b.HasIndex("CostCenterChartCode");

                    b.HasIndex("CostCenterStatusCode");

                    b.HasIndex("FollowListCode");

                    b.HasIndex("ParentId");

                    // The unique index rejects a second account with the same SerialNo. Because
                    // the column is NOT NULL, no filter is needed, unlike the filtered unique
                    // indexes on the nullable serial columns of ItemCard, Store and Supplier.
                    b.HasIndex("SerialNo")
                        .IsUnique();

                    b.ToTable("AccountsChart","Acc");
                });

            // A bank has required names and a required SwiftCode of up to 200 characters.
            // BanksAccount rows belong to it through BankCode.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Bank", b =>
                {
                    b.Property<int>("BankCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    // This follows the same default-true rule as IsMain: a new bank whose
                    // IsVisible is false in code is stored as visible.
                    b.Property<bool>("IsVisible")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<string>("SwiftCode")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("BankCode");

                    b.ToTable("Banks","Acc");
                });

            // An account number at a bank. CurrencyCode is a plain int with no index or
            // relationship in this model, so the model does not check it against any table.
            // BankCode is indexed and tied to Bank in the second block. This entity has no Audit
            // value.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.BanksAccount", b =>
                {
                    b.Property<int>("BanksAccountCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AccountNumber")
                        .IsRequired()
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200);

                    b.Property<int>("BankCode")
                        .HasColumnType("int");

                    b.Property<int>("CurrencyCode")
                        .HasColumnType("int");

                    // IsVisible again defaults to true on insert whenever the property holds
                    // false, for the same reason as on Bank.
                    b.Property<bool>("IsVisible")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.HasKey("BanksAccountCode");

                    b.HasIndex("BankCode");

                    b.ToTable("BanksAccounts","Acc");
                });

            // Cost centers form a second tree shaped like AccountsChart: ParentId refers to
            // another cost center, SerialNo is unique, and IsMain defaults to true under the same
            // insert rule.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", b =>
                {
                    b.Property<int>("CostCenterChartCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<bool>("IsMain")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("CostCenterChartCode");

                    b.HasIndex("ParentId");

                    // Unique across all cost centers, so two cost centers cannot share a serial
                    // even under different parents.
                    b.HasIndex("SerialNo")
                        .IsUnique();

                    b.ToTable("CostCenterChart","Acc");
                });

            // A lookup table with English and Arabic names. Every account needs one, and the
            // Restrict relationship declared below keeps a status from being deleted while an
            // account uses it.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterStatus", b =>
                {
                    b.Property<int>("CostCenterStatusCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.HasKey("CostCenterStatusCode");

                    b.ToTable("CostCenterStatus","Acc");
                });

            // A lookup table whose PostToNextYear flag is a plain bit column. Every account must
            // reference one of its rows.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.FollowList", b =>
                {
                    b.Property<int>("FollowListCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<bool>("PostToNextYear")
                        .HasColumnType("bit");

                    b.HasKey("FollowListCode");

                    b.ToTable("FollowList","Acc");
                });

            // SerialNo is required here but, unlike the serials of AccountsChart and
            // CostCenterChart, it has no unique index, so two journal types may share one.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalType", b =>
                {
                    b.Property<int>("JournalTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<string>("SerialNo")
                        .IsRequired()
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("JournalTypeCode");

                    b.ToTable("JournalType","Acc");
                });

            // Each Safe row must belong to an AccountsChart row. The relationship, added below, is
            // Restrict, so such an account cannot be deleted while a Safe row refers to it.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Safe", b =>
                {
                    b.Property<int>("SafeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("AccountsChartCode")
                        .HasColumnType("int");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<bool>("IsVisible")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.HasKey("SafeCode");

                    b.HasIndex("AccountsChartCode");

                    b.ToTable("Safes","Acc");
                });

            // Each tax type belongs to one account and carries a rate in TaxValue. Tax types are
            // linked back to accounts many-to-many through AccountChartTaxesType.
            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.TaxesType", b =>
                {
                    b.Property<int>("TaxesTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("AccountsChartCode")
                        .HasColumnType("int");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    b.Property<bool>("IsVisible")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(150)")
                        .HasMaxLength(150);

                    // C# float maps to SQL real, a 4-byte floating type with about seven
                    // significant digits. A rate such as 14.5 is held exactly, while one such as
                    // 0.14 is held only approximately.
                    b.Property<float>("TaxValue")
                        .HasColumnType("real");

                    b.HasKey("TaxesTypeCode");

                    b.HasIndex("AccountsChartCode");

                    b.ToTable("TaxesType","Acc");
                });

            // The central item record: required links to category, group, type and nature,
            // optional stock limits and flags, and an optional serial that must be unique whenever
            // it is present.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCard", b =>
                {
                    b.Property<int>("ItemCardCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    // The nullable doubles of this entity (DemandLimit, ExpireAlarm, MaximumUnit,
                    // MinimumUnit, OverdraftQuantity, SlackPeriod) map to nullable float columns.
                    // A stored null and a stored 0 are therefore distinct values.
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

                    b.Property<bool>("HaveExpireDate")
                        .HasColumnType("bit");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    // nvarchar(450) rather than max lets the column serve as an index key, which
                    // SQL Server does not allow for max types. At two bytes per character, 450
                    // characters fill at most 900 bytes.
                    b.Property<string>("ItemCardSerial")
                        .HasColumnType("nvarchar(450)");

                    b.Property<int>("ItemCategoryCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemGroupCode")
                        .HasColumnType("int");

                    // The image is held inline as unbounded text in the item row, and no index
                    // covers it.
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

                    b.Property<bool>("ShowInRequest")
                        .HasColumnType("bit");

                    b.Property<double?>("SlackPeriod")
                        .HasColumnType("float");

                    b.Property<int>("SortNo")
                        .HasColumnType("int");

                    b.HasKey("ItemCardCode");

                    // The filter limits uniqueness to non-null serials. Any number of items may
                    // have no serial, but two items with equal serial values are rejected on
                    // insert or update.
                    b.HasIndex("ItemCardSerial")
                        .IsUnique()
                        .HasFilter("[ItemCardSerial] IS NOT NULL");

                    b.HasIndex("ItemCategoryCode");

                    b.HasIndex("ItemGroupCode");

                    b.HasIndex("ItemTypeCode");

                    b.HasIndex("NatureItemCode");

                    b.ToTable("ItemCard","Inv");
                });

            // A link from one item to an alternative item. Only ItemCardCode is indexed and tied
            // to ItemCard; AlternativeItemCardCode is a plain int column in this model.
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

            // Gives an item one of its units, with a conversion Factor and purchase and sell
            // prices. There is no unique index on the ItemCardCode and ItemUnitCode pair, so the
            // same pair may appear in more than one row.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnit", b =>
                {
                    b.Property<int>("ItemCardUnitCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Factor is an 8-byte float. Conversion results built from it, for example 12
                    // pieces per box, are only as exact as binary floating point allows.
                    b.Property<double>("Factor")
                        .HasColumnType("float");

                    // IsDefault is a plain bit. Nothing in this model limits an item to a single
                    // default unit.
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

            // A barcode for an item in a given unit. Its key column is named ...Id rather than
            // ...Code like the other keys.
            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardUnitBarCode", b =>
                {
                    b.Property<int>("ItemCardUnitBarCodeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // nvarchar(max) cannot be an index key column, and no index is declared on
                    // BarCode, so looking an item up by barcode scans this table.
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

            // A lookup table for item categories with required English and Arabic names. Every
            // ItemCard must reference one of its rows.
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

                    b.ToTable("ItemCategory","Inv");
                });

            // Item groups carry a nullable ParentId.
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

                    // ParentId is a plain nullable int here. No self-relationship is declared for
                    // ItemGroup, so the database does not check that it names an existing group.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemGroupCode");

                    b.ToTable("ItemGroup","Inv");
                });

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

                    // As with ItemGroup, ParentId on ItemType is not tied to any relationship in
                    // this model.
                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.HasKey("ItemTypeCode");

                    b.ToTable("ItemType","Inv");
                });

            // Units are referenced by card units, barcodes, bills, purchase details, stocktaking
            // details and transaction details. All of those links are Restrict, so a unit in use
            // cannot be deleted.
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

                    b.ToTable("ItemUnit","Inv");
                });

            // A lookup table for the nature of an item. It has no Audit value, which is why Up
            // leaves it out.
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

                    b.ToTable("NatureItem","Inv");
                });

            // A purchase order for one supplier, with an optional quotation and consolidated
            // request, order and shipment dates, and a status with its author, comment and time.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrder", b =>
                {
                    b.Property<int>("PurchasesOrderCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // A nullable int with no index or relationship here, so the model does not
                    // check it against any request table.
                    b.Property<int?>("ConslidatedPurchasesRequestCode")
                        .HasColumnType("int");

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(max)");

                    // A date column drops the time of day: a DateTime carrying a time is stored as
                    // its calendar day only.
                    b.Property<DateTime>("PurchasesOrderDate")
                        .HasColumnType("date");

                    b.Property<int?>("PurchasesQuotationCode")
                        .HasColumnType("int");

                    b.Property<DateTime>("ShipmentDate")
                        .HasColumnType("date");

                    // byte maps to tinyint, which ranges from 0 to 255. A value that does not fit
                    // cannot be stored.
                    b.Property<byte>("Status")
                        .HasColumnType("tinyint");

                    // StatusBy, StatusComment and StatusDate are all nullable, so an order can
                    // exist before anyone has set its status.
                    b.Property<int?>("StatusBy")
                        .HasColumnType("int");

                    b.Property<string>("StatusComment")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.Property<DateTime?>("StatusDate")
                        .HasColumnType("datetime");

                    b.Property<int>("SupplierCode")
                        .HasColumnType("int");

                    b.HasKey("PurchasesOrderCode");

                    b.HasIndex("SupplierCode");

                    b.ToTable("PurchasesOrders","Inv");
                });

            // A line of a purchase order: item, unit, quantity and prices, plus a status of its
            // own that can differ from the order's status.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrderDetail", b =>
                {
                    b.Property<int>("PurchasesOrderDetailCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("ItemUnitCode")
                        .HasColumnType("int");

                    b.Property<int>("PurchasesOrderCode")
                        .HasColumnType("int");

                    // decimal(18,2) holds up to 16 digits before the point and 2 after. SQL Server
                    // rounds extra decimals when storing, so 3.456 is saved as 3.46.
                    b.Property<decimal>("Quantity")
                        .HasColumnType("decimal(18,2)");

                    b.Property<byte>("Status")
                        .HasColumnType("tinyint");

                    b.Property<int?>("StatusBy")
                        .HasColumnType("int");

                    b.Property<string>("StatusComment")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

                    b.Property<DateTime?>("StatusDate")
                        .HasColumnType("datetime");

                    // TotalPrice is stored, not computed. Nothing in the model keeps it equal to
                    // Quantity × UnitPrice, so for 3 units at 2.50 the writer has to store 7.50
                    // itself.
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

            // A supplier's quotation with its own date, shipment date and detail lines. It has no
            // status columns, unlike PurchasesOrder.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotation", b =>
                {
                    b.Property<int>("PurchasesQuotationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Here the consolidated request code is a non-nullable int, while
                    // PurchasesOrder holds it as int?. A quotation row always carries one, though
                    // no relationship is declared for it.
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

                    b.ToTable("PurchasesQuotations","Inv");
                });

            // A quotation line with item, unit, quantity and decimal(18,2) prices, following the
            // same rounding rule as the order lines.
            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotationDetail", b =>
                {
                    b.Property<int>("PurchasesQuotationDetailCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

            // A recipe with English and Arabic names. Bill rows reference it by RecipeCode.
            modelBuilder.Entity("DAL.Inventory.Entities.Recipe", b =>
                {
                    // The key is declared int? but is an identity primary key, so the column is
                    // NOT NULL. BillMaterial's RecipeCode is a plain int pointing at it.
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

                    b.ToTable("Recipe","Inv");
                });

            // Mapped to SecurityUser with no schema argument, matching the unqualified
            // SecurityUser name used in Up's subqueries.
            modelBuilder.Entity("DAL.Inventory.Entities.SecurityUser", b =>
                {
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

                    // UserName is nvarchar(max) and has no unique index, so this model allows two
                    // users with the same name. That is the case in which Up's scalar subquery
                    // raises an error.
                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("UserTypeCode")
                        .HasColumnType("int");

                    b.HasKey("SecurityUserCode");

                    b.ToTable("SecurityUser");
                });

            // A line of a stocktaking: the counted and book balances of one item in one unit, with
            // an optional expiry date.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingDetail", b =>
                {
                    b.Property<int>("StocktakingDetailCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<double>("ActualBalance")
                        .HasColumnType("float");

                    b.Property<double>("BookBalance")
                        .HasColumnType("float");

                    // The difference is stored alongside ActualBalance and BookBalance rather than
                    // derived by the database or the model, so the code that writes the row sets
                    // all three.
                    b.Property<double>("Difference")
                        .HasColumnType("float");

                    // A nullable date, so lines for items without expiry dates can leave it empty
                    // and lines that have one keep only the day.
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

            // The header of a stocktaking in one store, stamped by a Creation-type Audit that has
            // no modification columns.
            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingMaster", b =>
                {
                    b.Property<int>("StocktakingMasterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // Stored as a date only, so two stocktakings on the same day are not told
                    // apart by this column.
                    b.Property<DateTime>("StocktakingDate")
                        .HasColumnType("date");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    b.HasKey("StocktakingMasterCode");

                    b.HasIndex("StoreCode");

                    b.ToTable("StocktakingMaster","Inv");
                });

            // A store with optional address lines, an optional branch, an optional serial that is
            // unique when set, and an account, a cost center and a parent store.
            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    b.Property<int>("StoreCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // AccountCode is a nullable int and is not tied to AccountsChart by any
                    // relationship in this model.
                    b.Property<int?>("AccountCode")
                        .HasColumnType("int");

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

                    // CostCenterCode is a required int, yet no relationship is declared for it, so
                    // the database does not check it against CostCenterChart.
                    b.Property<int>("CostCenterCode")
                        .HasColumnType("int");

                    b.Property<int?>("FinancialBranchCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(250)")
                        .HasMaxLength(250);

                    b.Property<int?>("ParentId")
                        .HasColumnType("int");

                    b.Property<string>("ResponsiblePerson")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("StoreSerial")
                        .HasColumnType("nvarchar(450)");

                    b.HasKey("StoreCode");

                    b.HasIndex("FinancialBranchCode");

                    // Filtered like ItemCardSerial: stores without a serial are unlimited in
                    // number, while a given non-null serial can belong to only one store.
                    b.HasIndex("StoreSerial")
                        .IsUnique()
                        .HasFilter("[StoreSerial] IS NOT NULL");

                    b.ToTable("Store","Inv");
                });

            // The weighted average cost of an item in a store as of a transaction time. It has no
            // identity column; the key is composite.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreItemWeightedAverageCost", b =>
                {
                    b.Property<int>("ItemCardCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    // datetime2 has finer precision and a wider range than the datetime columns
                    // elsewhere, so two key values a fraction of a millisecond apart stay
                    // distinct.
                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("datetime2");

                    b.Property<double>("WeightedAverageCost")
                        .HasColumnType("float");

                    // One row per item, store and instant. Rows (5, 2, t1) and (5, 2, t2) coexist,
                    // but a second (5, 2, t1) violates the key.
                    b.HasKey("ItemCardCode", "StoreCode", "TransactionDate");

                    // The primary key index leads with ItemCardCode, so it cannot serve lookups by
                    // store alone. This separate index on StoreCode covers those lookups.
                    b.HasIndex("StoreCode");

                    b.ToTable("StoreItemWeightedAverageCost","Inv");
                });

            // A line of a store transaction: item, unit, store, quantity, price, optional expiry
            // date and notes, and a per-line status.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionDetail", b =>
                {
                    b.Property<int>("StoreTransactionDetailCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<double?>("AdditionalUnit")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ExpireDate")
                        .HasColumnType("date");

                    // Indicator is a plain int with no constraint, so any int value is accepted.
                    b.Property<int>("Indicator")
                        .HasColumnType("int");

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

                    // As on the master row, byte maps to tinyint, and the status author, comment
                    // and date stay nullable until a status is set.
                    b.Property<byte>("TransactionStatus")
                        .HasColumnType("tinyint");

                    b.Property<int?>("TransactionStatusBy")
                        .HasColumnType("int");

                    b.Property<string>("TransactionStatusComment")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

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

            // The header of a store transaction: the required transaction store and type, plus
            // optional links to a purchase order, a stocktaking and a supplier.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    b.Property<int>("StoreTransactionMasterCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

                    b.Property<string>("DocumentNo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("MasterRequestCode")
                        .HasColumnType("int");

                    b.Property<int?>("PurchasesOrderCode")
                        .HasColumnType("int");

                    b.Property<int?>("StocktakingMasterCode")
                        .HasColumnType("int");

                    // The serial is a required int with no unique index, so this model does not
                    // prevent two transactions from sharing a serial.
                    b.Property<int>("StoreTransactionMasterSerial")
                        .HasColumnType("int");

                    b.Property<int?>("SupplierCode")
                        .HasColumnType("int");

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

                    // TransactionStoreCode is the required store of the header. The detail rows
                    // carry a StoreCode of their own, configured separately below.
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

            // Grants a user access to a store. Its Audit is the Creation type.
            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
                {
                    b.Property<int>("StoreUserPrivilegeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // SecurityUserCode is a plain int with no relationship or index here. Only
                    // StoreCode is tied to another entity, and no unique index prevents a
                    // duplicate user and store pair.
                    b.Property<int>("SecurityUserCode")
                        .HasColumnType("int");

                    b.Property<int>("StoreCode")
                        .HasColumnType("int");

                    b.HasKey("StoreUserPrivilegeCode");

                    b.HasIndex("StoreCode");

                    b.ToTable("StoreUserPrivilege","Inv");
                });

            // A supplier in a required group, with tax numbers, an active flag and an optional
            // serial that is unique when set.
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

                    // Uniqueness applies only to non-null serials, so any number of suppliers may
                    // be saved without one.
                    b.HasIndex("SupplierSerial")
                        .IsUnique()
                        .HasFilter("[SupplierSerial] IS NOT NULL");

                    b.ToTable("Supplier","Inv");
                });

            // A contact person of a supplier. PersonName and Phone1 are required unbounded text;
            // the other fields may be null.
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

                    b.ToTable("SupplierContactData","Inv");
                });

            // A supplier group with an optional AccountCode that no relationship in this model
            // ties to AccountsChart.
            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
                {
                    b.Property<int>("SupplierGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int?>("AccountCode")
                        .HasColumnType("int");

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

            // Rows queued for synchronisation, optionally tied to a store transaction. Its
            // AccountCode and CostCenterCode are strings here, unlike the int codes used
            // elsewhere.
            modelBuilder.Entity("DAL.Inventory.Entities.SyncJournal", b =>
                {
                    b.Property<int>("SyncJournalCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("AccountCode")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50);

                    b.Property<decimal?>("Amount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<string>("CostCenterCode")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50);

                    b.Property<int?>("FinancialBranchCode")
                        .HasColumnType("int");

                    b.Property<byte?>("IndicatorType")
                        .HasColumnType("tinyint");

                    // The default is false, equal to the CLR default, so new rows start unsynced
                    // whether or not the property is set.
                    b.Property<bool>("IsSynced")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // A single-character column. A longer string fails on save with a truncation
                    // error from SQL Server.
                    b.Property<string>("LineType")
                        .HasColumnType("nvarchar(1)")
                        .HasMaxLength(1);

                    b.Property<string>("Notes")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500);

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

            // Menu entries stored in SystemMenu with no schema argument.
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

                    // ParentID is a plain nullable int; no self-relationship is declared for
                    // SystemMenu.
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    b.ToTable("SystemMenu");
                });

            // A transaction type with names, a colour, a predefined flag and two tinyint settings.
            // Transaction headers and user privileges reference it.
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

                    b.Property<string>("Color")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50);

                    // IndicatorType and ShownPrice are bytes mapped to tinyint, limited to 0 to
                    // 255.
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

                    b.ToTable("TransactionType","Inv");
                });

            // Grants a user edit and price-view rights on a transaction type. SecurityUserCode is
            // not tied to SecurityUser by a relationship here.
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

            // The second block begins here, adding relationships and owned values to the entities
            // declared above. For BillMaterial all three links are required and Restrict, so
            // deleting an ItemCard, ItemUnit or Recipe that a bill row still references fails in
            // the database rather than removing the bill row.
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

                    // RecipeCode is a non-nullable int, so every bill row must name an existing
                    // recipe when it is saved.
                    b.HasOne("DAL.Inventory.Entities.Recipe", "Recipe")
                        .WithMany("BillMaterial")
                        .HasForeignKey("RecipeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Audit is an owned CreateModify value stored in BillMaterial's own row. Its
                    // columns take the navigation name as a prefix (Audit_CreatedBy,
                    // Audit_CreationDate, Audit_ModificationDate, Audit_ModifiedBy), and the first
                    // two of these are the columns Up fills and alters.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The owned type shares its owner's key. BillMaterialCode is both its
                            // primary key and, through WithOwner, its foreign key to BillMaterial,
                            // so a bill row has at most one Audit, held in the same row.
                            b1.Property<int>("BillMaterialCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            // CreatedBy is a non-nullable int and CreationDate a non-nullable
                            // DateTime, matching the NOT NULL columns Up produces.
                            // ModificationDate and ModifiedBy stay nullable for rows that have
                            // never been edited.
                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int");

                            b1.HasKey("BillMaterialCode");

                            // Naming the owner's table keeps the Audit columns inside BillMaterial
                            // rather than in a table of their own.
                            b1.ToTable("BillMaterial");

                            b1.WithOwner()
                                .HasForeignKey("BillMaterialCode");
                        });
                });

            modelBuilder.Entity("DAL.Inventory.Entities.BillMaterialItemContent", b =>
                {
                    // Restrict on BillMaterial means a bill with content rows cannot be deleted;
                    // its content rows have to be removed first.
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

            modelBuilder.Entity("DAL.Inventory.Entities.FinancialBranch", b =>
                {
                    // FinancialBranch owns the same CreateModify value, stored in
                    // FinancialBranches under the same Audit_ column names.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("FinancialBranchCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountChartTaxesType", b =>
                {
                    // No OnDelete is given, so these required relationships keep EF Core's default
                    // for required links, Cascade: the model deletes join rows together with their
                    // account or tax type.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountCharttNavigation")
                        .WithMany("AccountChartTaxesTypeNavigation")
                        .HasForeignKey("AccountsChartCode")
                        .IsRequired();

                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.TaxesType", "TaxesTypeNavigation")
                        .WithMany("AccountChartTaxesTypeNavigation")
                        .HasForeignKey("TaxesTypeCode")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.AccountsChart", b =>
                {
                    // An optional link: a null CostCenterChartCode means the account has no cost
                    // center, and Restrict blocks deleting a cost center that an account still
                    // uses.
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

                    // A self-reference with no OnDelete, so the optional link keeps EF Core's
                    // ClientSetNull default. EF Core nulls ParentId on tracked child accounts when
                    // their parent is deleted, while the database constraint takes no action, so
                    // deleting a parent whose children are not loaded fails on that constraint.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "ParentNavigation")
                        .WithMany("AccountsChartNavigation")
                        .HasForeignKey("ParentId");

                    // AccountsChart's Audit is the CreateModify type, keyed and linked by
                    // AccountsChartCode in the same row.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("AccountsChartCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Bank", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("BankCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.BanksAccount", b =>
                {
                    // Required with no OnDelete, so the default Cascade applies and the model
                    // deletes a bank's accounts along with the bank.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.Bank", "Bank")
                        .WithMany("BankAccounts")
                        .HasForeignKey("BankCode")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", b =>
                {
                    // The cost-center tree gets the same optional self-link as AccountsChart, with
                    // the same ClientSetNull behaviour on delete.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.CostCenterChart", "ParentNavigation")
                        .WithMany("CostCenterChartNavigation")
                        .HasForeignKey("ParentId");

                    // CostCenterChart's Audit occupies CostCenterChart's own row under the shared
                    // CostCenterChartCode key.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("CostCenterChartCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.CostCenterStatus", b =>
                {
                    // The lookup tables CostCenterStatus, FollowList and JournalType each own a
                    // CreateModify Audit in their own row, which is why Up lists all three.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("CostCenterStatusCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.FollowList", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("FollowListCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.JournalType", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("JournalTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.Safe", b =>
                {
                    // Required and Restrict: a Safe row cannot be saved without an account, and an
                    // account with Safe rows cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChart")
                        .WithMany("Saves")
                        .HasForeignKey("AccountsChartCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SafeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.GenerlLedger.TaxesType", b =>
                {
                    // Required with no OnDelete, so the model declares Cascade: deleting an
                    // account also deletes its tax types.
                    b.HasOne("DAL.Inventory.Entities.GenerlLedger.AccountsChart", "AccountsChartNavigation")
                        .WithMany("TaxesTypes")
                        .HasForeignKey("AccountsChartCode")
                        .IsRequired();

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TaxesTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            // All four classification links of an item are required and Restrict, so a category,
            // group, type or nature still used by an item cannot be deleted.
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

                    // ItemCard's Audit lives in the ItemCard row, keyed by ItemCardCode.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemCardCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemCardAlternative", b =>
                {
                    // Only the owning item is linked. Deleting an item that still has alternative
                    // rows is blocked by Restrict.
                    b.HasOne("DAL.Inventory.Entities.ItemCard", "ItemCard")
                        .WithMany("ItemCardAlternative")
                        .HasForeignKey("ItemCardCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            // Both ends of an item-unit row are required and Restrict, so neither the item nor the
            // unit can be deleted while the row exists.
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

            // Barcode rows pin both their item and their unit in the same way, with Restrict on
            // each.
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

            modelBuilder.Entity("DAL.Inventory.Entities.ItemCategory", b =>
                {
                    // ItemCategory, ItemGroup, ItemType and ItemUnit each own a CreateModify
                    // Audit, matching the four Inv tables of the same names in Up.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemCategoryCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemGroup", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemGroupCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemType", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.ItemUnit", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("ItemUnitCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrder", b =>
                {
                    // A purchase order needs an existing supplier, and a supplier with orders
                    // cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("PurchasesOrders")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("PurchasesOrderCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesOrderDetail", b =>
                {
                    // Order lines pin their item, unit and order with Restrict, so an order with
                    // lines cannot be deleted until its lines are gone.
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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.Purchases.PurchasesQuotation", b =>
                {
                    // Quotations follow the same rule as orders: a required supplier, with
                    // Restrict on delete.
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("PurchasesQuotations")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("PurchasesQuotationCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingDetail", b =>
                {
                    // The navigations are named Item and Unit while the foreign key columns are
                    // ItemCode and UnitCode. The column names are what the database uses.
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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StocktakingMaster", b =>
                {
                    // A stocktaking needs an existing store, and Restrict keeps a store with
                    // stocktakings from being deleted.
                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StocktakingMasters")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The Creation type, not CreateModify, is owned here: only CreatedBy and
                    // CreationDate. StocktakingMaster therefore has no modification columns, and
                    // Up's two lines for it cover its whole Audit.
                    b.OwnsOne("SharedKernel.Global.Entities.Creation", "Audit", b1 =>
                        {
                            b1.Property<int>("StocktakingMasterCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.HasKey("StocktakingMasterCode");

                            b1.ToTable("StocktakingMaster");

                            b1.WithOwner()
                                .HasForeignKey("StocktakingMasterCode");
                        });
                });

            modelBuilder.Entity("DAL.Inventory.Entities.Store", b =>
                {
                    // Optional and Restrict: a store may have no branch, and a branch that still
                    // has stores cannot be deleted.
                    b.HasOne("DAL.Inventory.Entities.FinancialBranch", "FinancialBranch")
                        .WithMany("Stores")
                        .HasForeignKey("FinancialBranchCode")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StoreItemWeightedAverageCost", b =>
                {
                    // Each cost row needs both its item and its store, and neither can be deleted
                    // while such rows remain.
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
                    // The line's own StoreCode is a required link to Store, separate from the
                    // header's TransactionStoreCode.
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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StoreTransactionMaster", b =>
                {
                    // The purchase order, stocktaking and supplier links are optional, so a header
                    // may carry none of them. Each is Restrict, so a referenced order, stocktaking
                    // or supplier cannot be deleted.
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

                    // The transaction store and type are required; a header cannot be saved
                    // without both.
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
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.StoreUserPrivilege", b =>
                {
                    b.HasOne("DAL.Inventory.Entities.Store", "Store")
                        .WithMany("StoreUserPrivileges")
                        .HasForeignKey("StoreCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // StoreUserPrivilege owns the Creation type too, so it has only the two
                    // creation columns that Up tightens.
                    b.OwnsOne("SharedKernel.Global.Entities.Creation", "Audit", b1 =>
                        {
                            b1.Property<int>("StoreUserPrivilegeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                            b1.Property<int>("CreatedBy")
                                .HasColumnType("int");

                            b1.Property<DateTime>("CreationDate")
                                .HasColumnType("datetime");

                            b1.HasKey("StoreUserPrivilegeCode");

                            b1.ToTable("StoreUserPrivilege");

                            b1.WithOwner()
                                .HasForeignKey("StoreUserPrivilegeCode");
                        });
                });

            modelBuilder.Entity("DAL.Inventory.Entities.Supplier", b =>
                {
                    // Every supplier must belong to a group, and a group with suppliers cannot be
                    // deleted.
                    b.HasOne("DAL.Inventory.Entities.SupplierGroup", "SupplierGroup")
                        .WithMany("Supplier")
                        .HasForeignKey("SupplierGroupCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SupplierCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.SupplierContactData", b =>
                {
                    // Contacts require an existing supplier, and a supplier with contacts cannot
                    // be deleted.
                    b.HasOne("DAL.Inventory.Entities.Supplier", "Supplier")
                        .WithMany("SupplierContactData")
                        .HasForeignKey("SupplierCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.Inventory.Entities.SupplierGroup", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("SupplierGroupCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.SyncJournal", b =>
                {
                    // The link to a store transaction is optional, so a journal row may stand
                    // alone. Restrict keeps a transaction with journal rows from being deleted.
                    b.HasOne("DAL.Inventory.Entities.StoreTransactionMaster", "StoreTransactionMaster")
                        .WithMany("SyncJournals")
                        .HasForeignKey("StoreTransactionMasterCode")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("DAL.Inventory.Entities.TransactionType", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TransactionTypeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });

            modelBuilder.Entity("DAL.Inventory.Entities.TransactionTypeUserPrivilege", b =>
                {
                    // A privilege row requires an existing transaction type, and the type cannot
                    // be deleted while privileges refer to it.
                    b.HasOne("DAL.Inventory.Entities.TransactionType", "TransactionType")
                        .WithMany("TransactionTypeUserPrivileges")
                        .HasForeignKey("TransactionTypeCode")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The last owned Audit. Together with the other 24, it accounts for every
                    // table in Up's script.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("TransactionTypeUserPrivilegeCode")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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
                });
#pragma warning restore 612, 618
        }
    }
}
