/*
 * Contract for supplier groups: get by id, get all, save with an optional id, remove, and LogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface ISupplierGroupAppService:ILogData
    {
        SupplierGroupDto GetById(int id);
        IList<SupplierGroupDto> GetAll();
        int Save(SupplierGroupDto model, int id = 0);
        int Remove(int id);
    }
}
