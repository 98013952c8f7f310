/*
 * Contract for financial branches: get by id, get all, save with an optional id, remove, and
 * LogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface IFinancialBranchAppService:ILogData
    {
        FinancialBranchDto GetById(int id);
        IList<FinancialBranchDto> GetAll();
        int Save(FinancialBranchDto model, int id = 0);
        int Remove(int id);
    }
}
