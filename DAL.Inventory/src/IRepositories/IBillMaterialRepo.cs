/*
 * Declares data access for bills of material: reads by id or by item code with an active flag, a
 * search, and int serial numbering with a clash check.
 */
namespace DAL.Inventory.IRepositories
{
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IBillMaterialRepo<TBillMaterial> : IDisposable, IDomainRepository<TBillMaterial>
    {
        IEnumerable<TBillMaterial> GetAll();
        TBillMaterial GetById( int id);
        TBillMaterial GetByItemCode(int itemCode, bool isActive);
        bool ItemCardExistInBillMaterial(int? billMaterialCode, int itemCardCode);
        /// <summary>
        /// Every search argument is nullable, and the result comes back as a List rather than an
        /// IEnumerable.
        /// </summary>
        List<TBillMaterial> GetBillMaterial(int? serialNo, DateTime? date, int? itemCardCode, int? itemUnitCode);
        bool CheckSerialNoExistInBillMaterial(int serialNo, int? billMaterialCode);
        /// <summary>
        /// Serials here are int, while the store, item card and supplier repositories use string
        /// serials.
        /// </summary>
        int GetNextSerialNo();
    }
}
