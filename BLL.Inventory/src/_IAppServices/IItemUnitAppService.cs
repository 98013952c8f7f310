/*
 * Same CRUD shape for item units: get by id, get all, save, remove, and LogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface IItemUnitAppService:ILogData
    {
        ItemUnitDto GetById(int id);
        IList<ItemUnitDto> GetAll();
        int Save(ItemUnitDto model, int id = 0);
        int Remove(int id);
    }
}
