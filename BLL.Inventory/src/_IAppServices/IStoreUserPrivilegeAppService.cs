/*
 * Store-user privileges: a lookup for one pair, a user's stores, id lists in both directions, and
 * a batch save for one user.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
    public interface IStoreUserPrivilegeAppService : ILogData
    {
        StoreUserPrivilegeDto Get(int storeCode, int userCode);
        IList<StoreDto> Get(int? userCode);
        List<int> GetStoreIdz(int userCode);
        List<int> GetStoreUserIdz(int storeCode);
        int Save(List<StoreUserPrivilegeDto> models, int userCode);
    }
}
