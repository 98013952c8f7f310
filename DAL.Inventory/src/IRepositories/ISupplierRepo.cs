/*
 * Declares data access for suppliers: all, one by id, a search on optional code, name, tax and
 * group fields, and string serial numbering with a clash check.
 */
namespace DAL.Inventory.IRepositories
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using SST.ArchitectureBase.IRepositories;

    public interface ISupplierRepo<TSupplier> : IDisposable, IDomainRepository<TSupplier>
    {
        IEnumerable<TSupplier> GetAll();
        TSupplier GetById(int id);
        /// <summary>
        /// Only supplierGroupCode and accountNoCode are nullable ints; the other filters are
        /// strings.
        /// </summary>
        List<TSupplier> GetSupplier(string supplierCode, string supplierName, string taxIdNo, string taxFileNo, int? supplierGroupCode, int? accountNoCode);
        string GetNextSerialNo();
        bool CheckSerialNoExistInStore(string supplierSerial, int? supplierCode);
    }
}
