/*
 * Copies the old dbo charts of cost centers and accounts into the Acc schema tables. Up builds one
 * T-SQL batch and runs it. The copy runs only when the ACC_HaveOldAccountChart config value is
 * 'true' and the old chart's largest Follow_List is above 2. It then empties both target tables
 * and refills them with the old ids. Cost centers go in first because each account row finds its
 * cost center by SerialNo in the newly filled CostCenterChart.
 */
using System.Text;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Inventory.Migrations
{
    public partial class MigrateDataOfAccountsAndCostcenters : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            StringBuilder myInsertQueries = new StringBuilder();
            #region my check 
            myInsertQueries.AppendLine("IF((SELECT ConfigValue FROM ConfigParameter WHERE ConfigKey='ACC_HaveOldAccountChart')='true')");
            myInsertQueries.AppendLine("BEGIN");
            // If ChartOfAccounts is empty, MAX returns NULL and the comparison is not true, so
            // control goes to the ELSE branch.
            myInsertQueries.AppendLine("IF((SELECT MAX(Follow_List) FROM dbo.ChartOfAccounts)<=2)");
            myInsertQueries.AppendLine("BEGIN");
            myInsertQueries.AppendLine("SELECT * FROM MyFakeTable");
            myInsertQueries.AppendLine("END");
            myInsertQueries.AppendLine("ELSE");
            myInsertQueries.AppendLine("BEGIN");
            // Accounts are deleted before cost centers because AccountsChart.CostCenterChartCode
            // references CostCenterChart with a restrict rule.
            myInsertQueries.AppendLine("DELETE [Acc].[AccountsChart]");
            myInsertQueries.AppendLine("DELETE [Acc].[CostCenterChart]");
            // Identity insert keeps the old CostCenterId values, so ParentId links between rows
            // still match.
            myInsertQueries.AppendLine("SET IDENTITY_INSERT [Acc].[CostCenterChart] ON");
            myInsertQueries.AppendLine("INSERT INTO [Acc].[CostCenterChart] ([CostCenterChartCode],[SerialNo],[Name],[Arabic_Name],[ParentId],[IsVisible],[Audit_CreatedBy],[Audit_CreationDate],[IsMain])");
            // A row's parent is the row whose code equals its MyFather value. IsMain is 1 when at
            // least one row names it as father, so a center with two children gets 1.
            myInsertQueries.AppendLine("SELECT CostCenterId, [CostCenterCode], [Name], [Arabic_Name], CASE WHEN MyFather IS NULL OR MyFather='' THEN NULL ELSE(SELECT CostCenterId FROM dbo.ChartOfCostCenters WHERE CostCenterCode=COC.MyFather) END Parent, 1 [IsVisible], (SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst')[Audit_CreatedBy], GETDATE() [Audit_CreationDate], CASE WHEN (SELECT Count(CostCenterId) FROM dbo.ChartOfCostCenters WHERE MyFather=COC.CostCenterCode)>0 THEN 1 ELSE 0 END [IsMain] FROM dbo.ChartOfCostCenters COC");
            myInsertQueries.AppendLine("SET IDENTITY_INSERT [Acc].[CostCenterChart] OFF");
            myInsertQueries.AppendLine("SET IDENTITY_INSERT [Acc].[AccountsChart] ON");
            myInsertQueries.AppendLine("INSERT INTO [Acc].[AccountsChart] ([AccountsChartCode], [SerialNo], [Name], [Arabic_Name], [ParentId], [IsVisible], [Audit_CreatedBy], [Audit_CreationDate], [IsMain], FollowListCode, CostCenterStatusCode, CostCenterChartCode, IsRelatedToTaxes)");
            // A null or empty CostCenterType becomes status 2. Only accounts with Follow_List up
            // to 4 are copied.
            myInsertQueries.AppendLine("SELECT AccountId, [AccountCode], [Name], [Arabic_Name], CASE WHEN MyFather IS NULL OR MyFather='' THEN NULL ELSE(SELECT AccountId FROM dbo.ChartOfAccounts WHERE AccountCode=COA.MyFather) END Parent, 1 [IsVisible], (SELECT SecurityUserCode FROM SecurityUser WHERE UserName='sst') [Audit_CreatedBy], GETDATE() [Audit_CreationDate], CASE WHEN (SELECT Count(AccountId) FROM dbo.ChartOfAccounts WHERE MyFather=COA.AccountCode)>0 THEN 1 ELSE 0 END [IsMain], Follow_List FollowListCode,CASE WHEN CostCenterType IS NULL OR CostCenterType='' THEN 2 ELSE CostCenterType END CostCenterStatus, CASE WHEN CostCenterCode IS NULL OR CostCenterCode='' THEN NULL ELSE(SELECT CostCenterChartCode FROM Acc.CostCenterChart WHERE SerialNo=COA.CostCenterCode) END CostCenter, 0 IsRelatedToTaxes FROM dbo.ChartOfAccounts COA WHERE COA.Follow_List<=4");
            myInsertQueries.AppendLine("SET IDENTITY_INSERT [Acc].[AccountsChart] OFF");
            myInsertQueries.AppendLine("END");
            myInsertQueries.AppendLine("END");

            #endregion
            migrationBuilder.Sql(@myInsertQueries.ToString());       
        }   

        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
