/*
 * Seeds the inventory transaction type table with five predefined rows under fixed codes 1 to 5,
 * each with Arabic and English names and an indicator type, by building one SQL Server script for
 * the migration builder.
 */
using DAL.Inventory.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System.Text;

namespace Migrations.Inventory.Migrations
{
    public partial class TransactionTypePredefinedData : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            StringBuilder script = new StringBuilder();
            // Explicit codes go into the identity column, which SQL Server rejects unless identity
            // insert is enabled for this table first.
            script.AppendLine("SET IDENTITY_INSERT [Inv].[TransactionType] ON");
            // Codes 1 and 2 share indicator type 1; each row is flagged predefined, created by
            // user 1 and stamped with the server's current time.
            script.AppendLine("INSERT INTO [Inv].[TransactionType] ([TransactionTypeCode], [Arabic_Name] ,[Name], [IndicatorType], [IsPredefined], [Audit_CreatedBy], [Audit_CreationDate]) VALUES (1, N'رصيد أول المدة', N'Opening balance', 1, 1, 1, GETDATE())");
            script.AppendLine("INSERT INTO [Inv].[TransactionType] ([TransactionTypeCode], [Arabic_Name] ,[Name], [IndicatorType], [IsPredefined], [Audit_CreatedBy], [Audit_CreationDate]) VALUES (2, N'إذن استلام', N'Trading stamp', 1, 1, 1, GETDATE())");
            script.AppendLine("INSERT INTO [Inv].[TransactionType] ([TransactionTypeCode], [Arabic_Name] ,[Name], [IndicatorType], [IsPredefined], [Audit_CreatedBy], [Audit_CreationDate]) VALUES (3, N'طلب صرف', N'Requisition form request', 2, 1, 1, GETDATE())");
            script.AppendLine("INSERT INTO [Inv].[TransactionType] ([TransactionTypeCode], [Arabic_Name] ,[Name], [IndicatorType], [IsPredefined], [Audit_CreatedBy], [Audit_CreationDate]) VALUES (4, N'إذن تحويل', N'Transfer request', 3, 1, 1, GETDATE())");
            script.AppendLine("INSERT INTO [Inv].[TransactionType] ([TransactionTypeCode], [Arabic_Name] ,[Name], [IndicatorType], [IsPredefined], [Audit_CreatedBy], [Audit_CreationDate]) VALUES (5, N'تشغيل', N'Operation', 4, 1, 1, GETDATE())");
            // SQL Server allows identity insert on only one table per session, so it is switched
            // off before later statements run.
            script.AppendLine("SET IDENTITY_INSERT [Inv].[TransactionType] OFF");
            script.AppendLine("GO");
            migrationBuilder.Sql(script.ToString());
        }

        /// <summary>
        /// Reverting runs no statements, so the seeded rows remain.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
