/*
 * Transaction-type privileges per user: a lookup for one pair, types for an optional user, types
 * for a required user, and a batch save for one user.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
    public interface ITransactionTypeUserPrivilegeAppService : ILogData
    {
        TransactionTypeUserPrivilegeDto Get(int transactionTypeCode, int userCode);
        IList<TransactionTypeDto> Get(int? userCode);
        int Save(List<TransactionTypeUserPrivilegeDto> models, int userCode);
        IList<TransactionTypeDto> GetTransactionTypeByUser(int userCode);
    }
}
