/*
 * Declares reads for cash transactions: the full list, the cash transaction types, one record
 * looked up by a journal header code, and an int serial.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface ICashTransactionRepo<CashTransaction> : IDisposable, IDomainRepository<CashTransaction>
    {
        IEnumerable<CashTransaction> GetAll();
        IEnumerable<CashTransactionType> GetCashTransactionTypes();
        CashTransaction GetById(int journalHeaderCode);
        int GetCashTransactionSerial();
    }
}
