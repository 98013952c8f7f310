/*
 * Service for tax types, built on the same pattern as the other general-ledger services here.
 * Reads map entities to DTOs and reject missing or empty data with CustomException. Save and
 * Remove stage a repository change and commit it once. The service's LogData is set on the unit of
 * work before each write, so the commit has it.
 */
using AutoMapper;
using BLL.Inventory._IAppServices.GenerlLedger;
using DAL.Inventory;
using DAL.Inventory.Entities.GenerlLedger;
using Models.Inventory.GenerlLedger;
using Models.Inventory.Resource.GenerlLedger;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace BLL.Inventory.AppServices.GenerlLedger
{
    public class TaxesTypeService : ITaxesTypeService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public TaxesTypeService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }






        public TaxesTypeDto GetById(int id)
        {
            var entity = _unitOfWork.TaxesTypeRepo.GetById(id);
            if (entity is not null) return _mapper.Map<TaxesTypeDto>(entity);
            throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
        }

        public IList<TaxesTypeDto> GetAll()
        {
            var entity = _unitOfWork.TaxesTypeRepo.GetAll();
            if (entity == null || !entity.Any()) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<IList<TaxesTypeDto>>(entity);
        }

        /// <summary>
        /// Same query as GetAll, mapped to TaxesTypeListDto, with the same empty check.
        /// </summary>
        public IList<TaxesTypeListDto> GetList()
        {
            var entity = _unitOfWork.TaxesTypeRepo.GetAll();
            if (entity == null || !entity.Any()) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<IList<TaxesTypeListDto>>(entity);
        }



        public int Save(TaxesTypeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            var entity = _mapper.Map<TaxesTypeDto, TaxesType>(model);
            // Zero means a new tax type. Any other id is forced onto TaxesTypeCode and edited, so
            // Save(dto, 7) updates type 7 whatever code the DTO holds.
            if (id == 0)
                _unitOfWork.TaxesTypeRepo.Add(entity);
            else
            {
                entity.TaxesTypeCode = id;
                _unitOfWork.TaxesTypeRepo.Edit(entity);
            }

            var result = _unitOfWork.Commit();
            // Set after Commit so the caller's model carries the saved entity's code.
            model.TaxesTypeCode = entity.TaxesTypeCode;

            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.TaxesTypeRepo.GetById(id);
            // If the record is not found, CustomException is raised and nothing is removed or
            // committed.
            if (entity == null) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            _unitOfWork.TaxesTypeRepo.Remove(entity);

            var result = _unitOfWork.Commit();

            return result;

        }
    }
}
