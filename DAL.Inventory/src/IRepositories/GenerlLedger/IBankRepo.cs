/*
 * Declares reads for banks: all banks, one bank by its int code, and the list of Currency records.
 */
namespace DAL.Inventory.IRepositories.GenerlLedger
{
    using DAL.Inventory.Entities.GenerlLedger;
    using SharedKernel.Global.Entities;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IBankRepo<Bank> : IDisposable, IDomainRepository<Bank>
    {
        IEnumerable<Currency> GetCurrenciesList();
        IEnumerable<Bank> GetAll();
        Bank GetById(int bankCode);
    }
}
