/*
 * Declares storage of user privileges on stores: reads by optional user or by a store and user
 * pair, a batch add, removal by user code, and id lists in both directions.
 */
namespace DAL.Inventory.IRepositories
{
    using DAL.Inventory.Entities;
    using System;
    using System.Collections.Generic;

    public interface IStoreUserPrivilegeRepo<TStoreUserPrivilege> : IDisposable
    {
        IEnumerable<TStoreUserPrivilege> Get(int? userCode);
        TStoreUserPrivilege Get(int storeCode, int userCode);
        void Add(List<TStoreUserPrivilege> entities);
        void Remove(int userCode);
        List<int> GetStoreIdz(int userCode);
        List<int> GetStoreUserIdz(int storeCode);
    }
}
