/*
 * Same CRUD shape for item types: get by id, get all, save, remove, and LogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface IItemTypeAppService:ILogData
    {
        ItemTypeDto GetById(int id);
        IList<ItemTypeDto> GetAll();
        int Save(ItemTypeDto model, int id = 0);
        int Remove(int id);
    }
}
