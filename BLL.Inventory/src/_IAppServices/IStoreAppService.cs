/*
 * Contract for stores: CRUD, a string next serial number that takes an optional parent id, and
 * LogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface IStoreAppService:ILogData
    {
        StoreDto GetById(int id);
        IList<StoreDto> GetAll();
        int Save(StoreDto model, int id = 0);
        int Remove(int id);
        string GetNextSerialNo(int? parentId);
    }
}
