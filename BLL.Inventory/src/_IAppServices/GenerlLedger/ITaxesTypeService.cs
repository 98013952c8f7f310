/*
 * Declares taxes type operations on top of ILogData in the same shape as the safe contract:
 * lookup, full and list reads, save with an optional id, and removal.
 */
#region

using Models.Inventory.GenerlLedger;
using System.Collections.Generic;

#endregion

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface ITaxesTypeService:ILogData
    {
        TaxesTypeDto GetById(int id);

        IList<TaxesTypeDto> GetAll();

        IList<TaxesTypeListDto> GetList();

        int Save(TaxesTypeDto model, int id = 0);

        int Remove(int id);
    }
}
