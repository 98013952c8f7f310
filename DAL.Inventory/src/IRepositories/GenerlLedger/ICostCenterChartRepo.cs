/*
 * Declares data access for a tree of cost center charts: all records, the children of a parent,
 * one record by code, the next string serial under an optional parent, a serial clash check, and
 * the non-main records.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface ICostCenterChartRepo<CostCenterChart> : IDisposable, IDomainRepository<CostCenterChart>
    {
        IEnumerable<CostCenterChart> GetAll();
        IEnumerable<CostCenterChart> GetChildren(int parentId);
        CostCenterChart GetById(int costCenterChartCode);
        string GetNextCostCenterChartSerialNo(int? parentId);
        /// <summary>
        /// Unlike the accounts chart check, this one is also given the parentId.
        /// </summary>
        bool CheckSerialNoExistInCostCenterChart(string storeSerial, int? costCenterChartCode, int? parentId);
        IEnumerable<CostCenterChart> GetCostCenterChartsNotMain();
    }
}
