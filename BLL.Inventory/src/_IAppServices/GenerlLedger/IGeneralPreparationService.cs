/*
 * Contract implemented by GeneralPreparationService: read all preparation records, or save a batch
 * with an optional modifier id and modification date.
 */
using Models.Inventory.GenerlLedger;
using System;
using System.Collections.Generic;

namespace BLL.Inventory._IAppServices.GenerlLedger
{
    public interface IGeneralPreparationService:ILogData
    {
        IList<GeneralPreparationDto> GetAll();
        void SaveGeneralPreparation(GeneralPreparationDto entity, int? ModifiedBy, DateTime? ModificationDate);

    }
}
