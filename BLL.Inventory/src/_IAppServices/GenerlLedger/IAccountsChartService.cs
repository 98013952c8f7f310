/*
 * Contract for the chart of accounts: grid and list reads, CRUD and several filtered account
 * lists, with LogData inherited from ILogData.
 */
using Models.Inventory.GenerlLedger;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface IAccountsChartService:ILogData
    {
        IList<AccountsChartGridDto> GetAll();
        IList<AccountsChartListDto> GetList();
        AccountsChartDto GetById(int AccountsChartCode);
        int Save(AccountsChartDto model, int id = 0);
        int Remove(int id);

        IList<FollowListDto> GetFollowList();
        IList<CostCenterStatusDto> GetCostCenterStatus();
        /// <summary>
        /// The next serial number takes an optional parent id and comes back as a string.
        /// </summary>
        string GetNextAccountsChartSerialNo(int? parentId);
        IList<AccountsChartListDto> GetAccountsChartNotMain();
        IList<AccountsChartListDto> GetCustomersAccountsChartNotMain();

        IList<AccountsChartListDto> GetVendorsAccountsChartNotMain();
        IList<AccountsChartListDto> GetNotCustomersNotVendorsAccountsChartNotMain();
        IList<AccountsChartListDto> GetCustomersAccountNotName();

    }
}
