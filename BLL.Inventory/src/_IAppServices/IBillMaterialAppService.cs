/*
 * Contract for bills of materials: CRUD, an int next serial number, and a search whose serial,
 * date, item card and unit filters are all nullable.
 */
using Models.Inventory;
using System;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices
{
   public interface IBillMaterialAppService:ILogData
    {
        BillMaterialDto GetById(int id);
        IList<BillMaterialDto> GetAll();
        int Save(BillMaterialDto model, int id = 0);
        int Remove(int id);
        List<BillMaterialDto> GetBillMaterial(int? serialNo, DateTime? date, int? itemCardCode, int? itemUnitCode);
        int GetNextSerialNo();

    }
}
