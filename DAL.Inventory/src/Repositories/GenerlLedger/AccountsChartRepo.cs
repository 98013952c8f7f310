/*
 * Provides data access for a tree of chart-of-accounts records. Each record links to its parent
 * through ParentId and owns a collection of tax-type rows and an Audit record. Edit, Add and
 * Remove only stage changes in the shared InventoryContext, and none of these methods saves them.
 * Serial numbers are proposed from the last sibling or built from the parent's serial plus a
 * zero-padded suffix. Customer and vendor subsets come from config codes in the ConfigParameter
 * table and a self-join that reaches accounts two levels below those codes.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.GenerlLedger;
using DAL.Inventory.IRepositories.GenerlLedger;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;


namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class AccountsChartRepo : IAccountsChartRepo<AccountsChart>
    {
        /// <summary>
        /// The repository disposes this context and then sets it to null, so a second Dispose call
        /// does nothing.
        /// </summary>
        InventoryContext _context;
        public AccountsChartRepo(InventoryContext context)
        {
            this._context = context;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            if (this._context == null)
                return;
            this._context.Dispose();
            this._context = null;
        }

        public void Add(AccountsChart entity)
        {
            // AddRange accepts a single entity through its params argument, so this stages exactly
            // one insert.
            _context.AccountsCharts.AddRange(entity);
        }

        public void Edit(AccountsChart entity)
        {
            // The stored row is looked up by code because the incoming entity is detached. Its tax
            // types and Audit must be loaded before the steps below can replace them.
            var accountChart = _context.AccountsCharts.SingleOrDefault(c=> c.AccountsChartCode == entity.AccountsChartCode);
            this._context.Entry(accountChart).Collection(p => p.AccountChartTaxesTypeNavigation).Load();
            this._context.Entry(accountChart).Reference(p => p.Audit).Load();
            // The tax-type rows are replaced rather than merged: the old rows are marked deleted
            // here and the incoming ones are added as new rows below.
            this._context.RemoveRange(accountChart.AccountChartTaxesTypeNavigation);
            // The creation fields are copied into the incoming Audit so that the SetValues call
            // below keeps the original creator and date.
            entity.Audit.CreationDate = accountChart.Audit.CreationDate;
            entity.Audit.CreatedBy = accountChart.Audit.CreatedBy;
            this._context.Entry(accountChart).CurrentValues.SetValues(entity);
            this._context.Entry(accountChart.Audit).CurrentValues.SetValues(entity.Audit);
            this._context.AddRange(entity.AccountChartTaxesTypeNavigation);

            // Hiding an account hides its whole subtree, but showing it again does not change the
            // children.
            if (!entity.IsVisible)
                SetChildNotActive(entity.AccountsChartCode);
        }
        /// <summary>
        /// Walks the subtree depth first. Each descendant is fetched, set to IsVisible = false and
        /// has only that property flagged as modified.
        /// </summary>
        void SetChildNotActive(int accountsChartCode)
        {
            var childsCodes = _context.AccountsCharts.Where(x => x.ParentId == accountsChartCode).Select(x => x.AccountsChartCode).ToList();
            foreach (var accountCode in childsCodes)
            {
                var AccountsChartVar = _context.AccountsCharts.SingleOrDefault(x => x.AccountsChartCode == accountCode);
                this._context.Entry(AccountsChartVar).Reference(p => p.Audit).Load();
                AccountsChartVar.IsVisible = false;
                this._context.AccountsCharts.Attach(AccountsChartVar);
                this._context.Entry(AccountsChartVar).Property(x => x.IsVisible).IsModified = true;
                SetChildNotActive(AccountsChartVar.AccountsChartCode);
            }
        }
        /// <summary>
        /// The result is a materialized List, and GetCustomersAccountNotName casts it back to List.
        /// </summary>
        public IEnumerable<AccountsChart> GetAll()
        {
            return _context.AccountsCharts.ToList();
        }
        public IEnumerable<AccountsChart> GetChildren(int parentId)
        {
            return _context.AccountsCharts.Where(x => x.ParentId == parentId).ToList();
        }
        /// <summary>
        /// Eagerly loads tax types and Audit, which Edit and Remove rely on; null for a missing code.
        /// </summary>
        public AccountsChart GetById(int AccountsChartCode)
        {
            var accountchart = _context.AccountsCharts.FirstOrDefault(x => x.AccountsChartCode == AccountsChartCode);
            if (accountchart == null)
                return null;
            this._context.Entry(accountchart).Collection(p => p.AccountChartTaxesTypeNavigation).Load();
            this._context.Entry(accountchart).Reference(p => p.Audit).Load();
            return accountchart;
        }
        public void Remove(AccountsChart entity)
        {
            // The tax-type rows are staged for deletion before the account itself, which relies on
            // the collection being loaded beforehand.
            this._context.RemoveRange(entity.AccountChartTaxesTypeNavigation);
            _context.AccountsCharts.Remove(entity);
        }

        public IEnumerable<FollowList> GetFollowList()
        {
            return _context.FollowLists.ToList();
        }
        public IEnumerable<CostCenterStatus> GetCostCenterStatus()
        {
            return _context.CostCenterStatus.ToList();
        }
        /// <summary>
        /// Proposes the next serial under parentId, or at the root when parentId is null. The last
        /// sibling is picked by AccountsChartCode order, not by serial order.
        /// </summary>
        public string GetNextAccountsChartSerialNo(int? parentId)
        {
            string result;
            if (parentId == null)
            {
                var child = _context.AccountsCharts.Where(p => p.ParentId == null).OrderBy(x => x.AccountsChartCode).LastOrDefault();
                if (child == null)
                {
                    return "1";
                }
                try
                {
                    // A numeric serial is incremented, so "102" becomes "103".
                    result = (Convert.ToInt64(child.SerialNo) + 1).ToString();
                }
                catch (Exception)
                {
                    // A serial that is not numeric gets the text "1" appended, so "12A" becomes
                    // "12A1".
                    result = ((child.SerialNo) + 1.ToString()).ToString();
                }

            }
            else
            {
                var child = _context.AccountsCharts.Where(p => p.ParentId == parentId).OrderBy(x => x.AccountsChartCode).LastOrDefault();
                // The parent's serial is the prefix for its first child.
                var SerialNo = GetById(parentId.GetValueOrDefault()).SerialNo;
                if (child == null)
                {
                    string format = GetLevelFormate(parentId);
                    // Example: a root parent with serial "1" gives level 2 and format "00", so the
                    // result is "1" + "01" = "101".
                    return SerialNo + 1.ToString(format);
                }
                try
                {
                    result = (Convert.ToInt64(child.SerialNo) + 1).ToString();
                }
                catch (Exception)
                {
                    result = ((child.SerialNo) + 1.ToString()).ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// Builds a string of zeros, one for each level that GetLevel returns, for use as a numeric
        /// format.
        /// </summary>
        private string GetLevelFormate(int? parentId)
        {
            int level = GetLevel(parentId.GetValueOrDefault(), 2);
            string format = "";
            for (int i = 1; i <= level; i++)
            {
                format += "0";
            }
            return format;
        }

        /// <summary>
        /// Starts at 2 for a parent at the root and adds one for each further ancestor. A
        /// grandchild of a root account therefore gives 4.
        /// </summary>
        private int GetLevel(int parentId, int level)
        {
            var item = _context.AccountsCharts.Where(x => x.AccountsChartCode == parentId).FirstOrDefault();
            if (item.ParentId != null)
            {
                level++;
                level = GetLevel(item.ParentId.GetValueOrDefault(), level);
            }
            return level;
        }
        public bool CheckSerialNoExist(string serialNo, int? accountsChartCode)
        {
            // Passing the account's own code excludes that row, so an edited account does not
            // collide with its own serial.
            return _context.AccountsCharts.Any(p => p.SerialNo == serialNo && (accountsChartCode == null || p.AccountsChartCode != accountsChartCode));
        }
        public IEnumerable<AccountsChart> GetAccountsChartNotMain()
        {
            return _context.AccountsCharts.Where(p => p.IsMain == false && p.IsVisible == true).ToList();
        }
        /// <summary>
        /// The self-join pairs each account with its children and keeps a child when its parent's
        /// ParentId equals parentId. The result is the accounts exactly two levels below parentId.
        /// </summary>
        private IList<AccountsChart> GetAccountsChartAllLevels(int parentId)
        {
            return _context.AccountsCharts.Join(_context.AccountsCharts,
             parentAccountsCharts => parentAccountsCharts.AccountsChartCode,
             accountsCharts => accountsCharts.ParentId,
             (parentAccountsCharts, accountsCharts) => new { parentAccountsCharts, accountsCharts })
                .Where(x => x.parentAccountsCharts.ParentId == parentId).Select(x=> x.accountsCharts)
                .ToList();
        }
        /// <summary>
        /// This applies the same two-level join but filters on the grandparent code being in
        /// parentIds, or not in them when isContains is false. A root parent's null ParentId is
        /// matched as 0.
        /// </summary>
        private IList<AccountsChart> GetAccountsChartAllLevels(List<int> parentIds, bool isContains)
        {
           
            return _context.AccountsCharts.Join(_context.AccountsCharts,
             parentAccountsCharts => parentAccountsCharts.AccountsChartCode,
             accountsCharts => accountsCharts.ParentId,
             (parentAccountsCharts, accountsCharts) => new { parentAccountsCharts, accountsCharts })
                .Where(x => isContains? parentIds.Contains(x.parentAccountsCharts.ParentId ?? 0): !parentIds.Contains(x.parentAccountsCharts.ParentId ?? 0)).Select(x => x.accountsCharts)
                .ToList();
        }
        public Int32 GetCustomersMainAccountsChartCodeConfigValue()
        {
            // The config key is fixed in the SQL text. The first row's ConfigValue is converted to
            // an int account code.
            var configValue = _context.GetDynamicResult("SELECT [ConfigValue] FROM [dbo].[ConfigParameter] WHERE [ConfigKey]='ACC_CustomersMainAccountsChartCode'").FirstOrDefault();
            return Convert.ToInt32(configValue.ConfigValue);
        }
        public Int32 GetVendorsMainAccountsChartCodeConfigValue()
        {
            var configValue = _context.GetDynamicResult("SELECT [ConfigValue] FROM [dbo].[ConfigParameter] WHERE [ConfigKey]='ACC_VendorsMainAccountsChartCode'").FirstOrDefault();
            return Convert.ToInt32(configValue.ConfigValue);
        }

        public IEnumerable<AccountsChart> GetCustomersAccountsChartNotMain()
        {
            int mainAccountsChartCode = GetCustomersMainAccountsChartCodeConfigValue();
            var accountsCharts = GetAccountsChartAllLevels(mainAccountsChartCode);
            // IsMain is filtered in memory after the join has already been materialized.
            return accountsCharts.ToList().Where(p => p.IsMain == false).ToList();
        }
        public IEnumerable<AccountsChart> GetVendorsAccountsChartNotMain()
        {
            int mainAccountsChartCode = GetVendorsMainAccountsChartCodeConfigValue();
            var accountsCharts = GetAccountsChartAllLevels(mainAccountsChartCode);
            return accountsCharts.Where(p => p.IsMain == false).ToList();
        }
        public IEnumerable<AccountsChart> GetNotCustomersNotVendorsAccountsChartNotMain()
        {
            int mainCustomersAccountsChartCode = GetCustomersMainAccountsChartCodeConfigValue();
            int mainVendorsAccountsChartCode = GetVendorsMainAccountsChartCodeConfigValue();
            // This excludes only accounts whose grandparent is one of the two main codes. Accounts
            // at other depths under those codes are not excluded by this join.
            var accountsCharts = GetAccountsChartAllLevels(new List<int>() { mainCustomersAccountsChartCode, mainVendorsAccountsChartCode }, false).ToList();
            return accountsCharts.Where(p => p.IsMain == false).ToList();
        }
        public IEnumerable<AccountsChart> GetCustomersAccountNotName()
        {
            // This reads the same customers key through a scalar query and expects a string value.
            int configValue = int.Parse((string)_context.GetSqlQueryScalar("SELECT[ConfigValue] FROM  [dbo].[ConfigParameter]where ConfigKey='ACC_CustomersMainAccountsChartCode'"));
            // The ParentId != null check stops root accounts from matching when the config value
            // is 0, because GetValueOrDefault turns their null ParentId into 0. Only direct
            // children of the configured code are returned.
            return ((List<AccountsChart>)this.GetAll()).Where(c => c.ParentId.GetValueOrDefault() == configValue && c.ParentId != null).ToList();
        }
       
    }
}
