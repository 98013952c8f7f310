/*
 * Same CRUD shape for item groups: get by id, get all, save, remove, and LogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface IItemGroupAppService:ILogData
    {
        ItemGroupDto GetById(int id);
        IList<ItemGroupDto> GetAll();
        int Save(ItemGroupDto model, int id = 0);
        int Remove(int id);
    }
}
