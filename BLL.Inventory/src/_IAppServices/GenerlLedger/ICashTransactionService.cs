/*
 * Contract for cash transactions: a serial getter, single and grid reads, a list of cash
 * transaction types, and save and delete, with LogData from ILogData.
 */
using Models.Inventory.GenerlLedger;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface ICashTransactionService: ILogData
    {
        int GetCashTransactionSerial();
        CashTransactionDto GetById(int id);
       IList<CashTransactionGridDto> GetAll();
         IList<CashTransactionTypeDto> GetCashTransactionTypesList();
        int Save(CashTransactionDto model, int id = 0);
        int Remove(int id);

         
    }
}
