/*
 * Declares the data-access contract for a chart of accounts held as a tree. It covers reading the
 * whole chart or the children of one parent, producing a string serial number and checking for
 * serial clashes, and listing non-main accounts split into customer, vendor and other accounts.
 * The type parameter is named AccountsChart, so inside this interface that name refers to the
 * parameter, not to the entity class of the same name.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SharedKernel.Global.Entities;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IAccountsChartRepo<AccountsChart> : IDisposable, IDomainRepository<AccountsChart>
    {
        IEnumerable<AccountsChart> GetAll();
        IEnumerable<AccountsChart> GetChildren(int parentId);
        AccountsChart GetById(int AccountsChartCode);
        IEnumerable<FollowList> GetFollowList();
        IEnumerable<CostCenterStatus> GetCostCenterStatus();
        /// <summary>
        /// parentId is nullable, so a serial can be requested without any parent.
        /// </summary>
        string GetNextAccountsChartSerialNo(int? parentId);
        bool CheckSerialNoExist(string serialNo, int? accountsChartCode);
        IEnumerable<AccountsChart> GetAccountsChartNotMain();
        IEnumerable<AccountsChart> GetCustomersAccountNotName();
        /// <summary>
        /// Both config reads return a single int code, one for the customers main account and one
        /// for the vendors main account.
        /// </summary>
        int GetCustomersMainAccountsChartCodeConfigValue();
        int GetVendorsMainAccountsChartCodeConfigValue();
        IEnumerable<AccountsChart> GetCustomersAccountsChartNotMain();
        IEnumerable<AccountsChart> GetVendorsAccountsChartNotMain();
        IEnumerable<AccountsChart> GetNotCustomersNotVendorsAccountsChartNotMain();
    }

}
