/*
 * Declares reads for journal headers and two int serial sources: a general one, and one that takes
 * both a financial branch code and a journal type code.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IJournalHeaderRepo<JournalHeader> : IDisposable, IDomainRepository<JournalHeader>
    {
        IEnumerable<JournalHeader> GetAll();
        JournalHeader GetById(int journalHeaderCode);
        int GetJournalTypeFinancialBranchSerial(int financialBranchCode, int journalTypeCode);
        int GetJournalHeaderSerial();
    }
}
