/*
 * Contract for banks: lookup, grid and list reads, save with an optional id, and delete by id,
 * plus LogData from ILogData.
 */
using Models.Inventory.GenerlLedger;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface IBankService:ILogData
    {
        BankDto GetById(int id);
       IList<BankGridDto> GetAll();
        IList<BankListDto> GetList();
        int Save(BankDto model, int id = 0);
        int Remove(int id);         
    }
}
