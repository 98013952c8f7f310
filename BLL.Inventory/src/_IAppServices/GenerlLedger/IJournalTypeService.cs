/*
 * Declares journal type operations on top of ILogData: full and list-shaped reads, lookup by type
 * code, save, removal and a string next-serial query.
 */
#region

using Models.Inventory.GenerlLedger;
using System.Collections.Generic;

#endregion

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface IJournalTypeService:ILogData
    {
        IList<JournalTypeDto> GetAll();

        IList<JournalTypeListDto> GetList();

        JournalTypeDto GetById(int JournalTypeCode);

        int Save(JournalTypeDto model, int id = 0);

        int Remove(int id);

        string GetJournaNextSerialNo();
    }
}
