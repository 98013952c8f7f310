/*
 * Contract for suppliers: CRUD, a string next serial number, and a search by code, name, tax ids,
 * group and account, with nullable numeric filters.
 */
using Models.Inventory;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface ISupplierAppService:ILogData
    {
        SupplierDto GetById(int id);
        IList<SupplierDto> GetAll();
        int Save(SupplierDto model, int id = 0);
        int Remove(int id);
        List<SupplierDto> GetSupplier(string supplierCode, string supplierName, string taxIdNo, string taxFileNo, int? supplierGroupCode, int? accountNoCode);
        string GetNextSerialNo();
    }
}
