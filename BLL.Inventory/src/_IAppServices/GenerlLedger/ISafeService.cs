/*
 * Declares safe operations on top of ILogData: lookup by id, full and list-shaped reads, save with
 * an optional id, and removal.
 */
#region

using Models.Inventory.GenerlLedger;
using System.Collections.Generic;

#endregion

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface ISafeService:ILogData
    {
        SafeDto GetById(int id);

        IList<SafeDto> GetAll();

        IList<SafeListDto> GetList();

        int Save(SafeDto model, int id = 0);

        int Remove(int id);
    }
}
