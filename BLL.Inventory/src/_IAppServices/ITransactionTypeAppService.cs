/*
 * Contract for transaction types: get by id, get all, save with an optional id, remove, and
 * LogData.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface ITransactionTypeAppService:ILogData
    {
        TransactionTypeDto GetById(int id);
        IList<TransactionTypeDto> GetAll();
        int Save(TransactionTypeDto model, int id = 0);
        int Remove(int id);
    }
}
