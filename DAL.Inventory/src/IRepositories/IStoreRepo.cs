/*
 * Declares data access for stores keyed under optional parents: reads, a string next serial under
 * a parent, and a serial clash check given store code and parent.
 */
namespace DAL.Inventory.IRepositories
{
    using DAL.Inventory.Entities;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IStoreRepo<TStore>: IDisposable, IDomainRepository<TStore>
    {
        IEnumerable<TStore> GetAll();
        TStore GetById(int id);
        string GetNextSerialNo(int? parentId);
        bool CheckSerialNoExistInStore(string storeSerial, int? storeCode, int? parentId);
    }
}
