/*
 * Declares reads for financial branches: all, one by id, and a lookup by branch serial.
 */
namespace DAL.Inventory.IRepositories
{
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IFinancialBranchRepo<TFinancialBranch> : IDisposable, IDomainRepository<TFinancialBranch>
    {
        IEnumerable<TFinancialBranch> GetAll();
        /// <summary>
        /// The branch serial lookup also takes an optional int code next to the serial.
        /// </summary>
        TFinancialBranch GetByBranchSerial(string branchSerial, int? code);
        TFinancialBranch GetById(int id);
    }
}
