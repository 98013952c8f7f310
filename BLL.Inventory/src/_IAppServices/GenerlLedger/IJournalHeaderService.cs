/*
 * Declares journal header operations: serial lookups by branch and journal type or overall,
 * reading one or all headers, saving, and removing by integer key.
 */
#region

using Models.Inventory.GenerlLedger;
using System.Collections.Generic;

#endregion

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface IJournalHeaderService:ILogData
    {
        int GetJournalTypeFinancialBranchSerial(int financialBranchCode, int journalTypeCode);

        int GetJournalHeaderSerial();

        JournalHeaderDto GetById(int id);

        IList<JournalHeaderGridDto> GetAll();

        /// <summary>
        /// Callers that omit id pass 0 to the implementation.
        /// </summary>
        int Save(JournalHeaderDto model, int id = 0);

        int Remove(int id);
    }
}
