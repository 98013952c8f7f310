/*
 * Declares reads for journal types, a string next serial that takes no parent, and a check of a
 * serial against an optional type code.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IJournalTypeRepo<JournalType> : IDisposable, IDomainRepository<JournalType>
    {
        IEnumerable<JournalType> GetAll();
        JournalType GetById(int JournalTypeCode);
        string GetNextSerialNo();
        bool CheckSerialNoExist(string serialNo, int? JournalTypeCode);
    }
}
