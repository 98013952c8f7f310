/*
 * Contract for item categories: get by id, get all, save with an optional id, remove, and LogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface IItemCategoryAppService:ILogData
    {
        ItemCategoryDto GetById(int id);
        IList<ItemCategoryDto> GetAll();
        int Save(ItemCategoryDto model, int id = 0);
        int Remove(int id);
    }
}
