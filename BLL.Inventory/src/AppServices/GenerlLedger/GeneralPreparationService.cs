/*
 * Reads and bulk-saves general preparation records through the unit of work, mapping between DTOs
 * and entities with AutoMapper. GetAll refuses an empty result, while SaveGeneralPreparation
 * stamps the parent's Audit on every child item, passes the batch with the modifier details to the
 * repository, and commits once.
 */
using AutoMapper;
using BLL.Inventory._IAppServices.GenerlLedger;
using DAL.Inventory;
using DAL.Inventory.Entities.GenerlLedger;
using Models.Inventory.GenerlLedger;
using Models.Inventory.Resource.GenerlLedger;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL.Inventory.AppServices.GenerlLedger
{
  public  class GeneralPreparationService : IGeneralPreparationService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public GeneralPreparationService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }



        public IList<GeneralPreparationDto> GetAll()
        {
            var list = _unitOfWork.GeneralPreparationRepo.GetAll();
            // A null or empty repository result raises CustomException with the not-exist message
            // instead of returning an empty list.
            if (list == null || !list.Any()) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<IList<GeneralPreparationDto>>(list);
        }
        public void SaveGeneralPreparation(GeneralPreparationDto model, int? modifiedBy, DateTime? modificationDate)
        {
            _unitOfWork.LogData = LogData;
            // Each child takes the parent's Audit before mapping, so with three items all three
            // carry the same Audit. A null list throws here.
            foreach (var item in model.GeneralPreparationList)
            {
                item.Audit = model.Audit;
            }
            var entities = _mapper.Map<List<GeneralPreparationDto>, List<GeneralPreparation>>(model.GeneralPreparationList);
            _unitOfWork.GeneralPreparationRepo.SaveGeneralPreparation(entities, modifiedBy, modificationDate);

            _unitOfWork.Commit();
        }




    }
}
