/*
 * Builds one SQL Server script, as a single string, that seeds fixed rows into two lookup tables
 * in the Acc schema: four FollowList entries and four CostCenterStatus entries. Each table's
 * inserts are wrapped in IDENTITY_INSERT ON and OFF so the rows get explicit codes 1 to 4 rather
 * than generated ones.
 */
using System.Text;

namespace Migrations.Inventory
{
    public static class InsertQuery
    {
        public static string GetInsertQueryForAccountChart()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("SET IDENTITY_INSERT [Acc].[FollowList] ON");
            // Audit_CreatedBy is fixed at 1, and Audit_CreationDate takes GETDATE, which is the
            // server's time when the script runs. PostToNextYear is 1 for Assets and Liabilities
            // and 0 for Revenues and Expenses.
            stringBuilder.AppendLine("INSERT INTO [Acc].[FollowList] ([FollowListCode], [Arabic_Name] ,[Name],[PostToNextYear],[Audit_CreatedBy],[Audit_CreationDate]) VALUES (1, N'أصول', N'Assets',1,1,GETDATE())");
            stringBuilder.AppendLine("INSERT INTO [Acc].[FollowList] ([FollowListCode], [Arabic_Name] ,[Name],[PostToNextYear],[Audit_CreatedBy],[Audit_CreationDate]) VALUES (2, N'خصوم', N'Liabilities',1,1,GETDATE())");
            stringBuilder.AppendLine("INSERT INTO [Acc].[FollowList] ([FollowListCode], [Arabic_Name] ,[Name],[PostToNextYear],[Audit_CreatedBy],[Audit_CreationDate]) VALUES (3, N'إيرادات', N'Revenues',0,1,GETDATE())");
            stringBuilder.AppendLine("INSERT INTO [Acc].[FollowList] ([FollowListCode], [Arabic_Name] ,[Name],[PostToNextYear],[Audit_CreatedBy],[Audit_CreationDate]) VALUES (4, N'مصروفات', N'Expenses',0,1,GETDATE())");
            // IDENTITY_INSERT can be ON for only one table per session, so it must be switched OFF
            // here before the CostCenterStatus block switches it on for that table.
            stringBuilder.AppendLine("SET IDENTITY_INSERT [Acc].[FollowList] OFF");

            stringBuilder.AppendLine("SET IDENTITY_INSERT [Acc].[CostCenterStatus] ON");
            stringBuilder.AppendLine("INSERT INTO [Acc].[CostCenterStatus] ([CostCenterStatusCode], [Arabic_Name] ,[Name],[Audit_CreatedBy],[Audit_CreationDate]) VALUES (1, N'يقبل مركز تكلفة', N'Accept cost center',1,GETDATE())");
            stringBuilder.AppendLine("INSERT INTO [Acc].[CostCenterStatus] ([CostCenterStatusCode], [Arabic_Name] ,[Name],[Audit_CreatedBy],[Audit_CreationDate]) VALUES (2, N'لا يقبل مركز تكلفة', N'Not Accept cost center',1,GETDATE())");
            stringBuilder.AppendLine("INSERT INTO [Acc].[CostCenterStatus] ([CostCenterStatusCode], [Arabic_Name] ,[Name],[Audit_CreatedBy],[Audit_CreationDate]) VALUES (3, N'يلزم مركز تكلفة', N'Cost center required',1,GETDATE())");
            stringBuilder.AppendLine("INSERT INTO [Acc].[CostCenterStatus] ([CostCenterStatusCode], [Arabic_Name] ,[Name],[Audit_CreatedBy],[Audit_CreationDate]) VALUES (4, N'مركز تكلفة محدد', N'Specific cost center',1,GETDATE())");
            stringBuilder.AppendLine("SET IDENTITY_INSERT [Acc].[CostCenterStatus] OFF");

            // AppendLine puts each statement on its own line, and with no GO separators the whole
            // text runs as one batch.
            return stringBuilder.ToString();
        }
    }
}
