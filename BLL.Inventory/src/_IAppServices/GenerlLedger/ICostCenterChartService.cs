/*
 * Contract for the cost center chart: grid, list and single reads, save and delete, a string next
 * serial number that takes an optional parent id, a separate list query, and LogData.
 */
using Models.Inventory.GenerlLedger;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface ICostCenterChartService:ILogData
    {
         IList<CostCenterChartGridDto> GetAll();
        IList<CostCenterChartListDto> GetList();
        CostCenterChartDto GetById(int costCenterChartCode);
        int Save(CostCenterChartDto model, int id = 0);
        int Remove(int id);
        string GetNextCostCenterChartSerialNo(int? parentId);
        IList<CostCenterChartListDto> GetCostCenterChartsNotMain();
    }
}
