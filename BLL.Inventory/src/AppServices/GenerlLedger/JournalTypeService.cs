/*
 * Manages journal types: lists in two DTO shapes, lookup by code, the next serial number, and save
 * and delete through the unit of work. Save checks the serial number for duplicates before
 * choosing add or edit. Every write commits once, after LogData has been passed to the unit of
 * work.
 */
using AutoMapper;
using BLL.Inventory._IAppServices.GenerlLedger;
using DAL.Inventory;
using DAL.Inventory.Entities.GenerlLedger;
using Models.Inventory.GenerlLedger;
using Models.Inventory.Resource.GenerlLedger;
using DALTATO.Exceptions;
using System.Collections.Generic;

namespace BLL.Inventory.AppServices.GenerlLedger
{
  public  class JournalTypeService : IJournalTypeService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public JournalTypeService(IMapper mapper, IUnitOfWork unitOfWork)
        {
            _mapper = mapper;
            _unitOfWork = unitOfWork;
        }



        /// <summary>
        /// There is no empty check here; the mapped result is returned whatever the repository
        /// gives.
        /// </summary>
        public IList<JournalTypeDto> GetAll()
        {
            var list = _unitOfWork.JournalTypeRepo.GetAll();
            return _mapper.Map<IList<JournalTypeDto>>(list);
        }
        /// <summary>
        /// Runs the same query as GetAll, mapped to the list DTO shape instead.
        /// </summary>
        public IList<JournalTypeListDto> GetList()
        {
            var list = _unitOfWork.JournalTypeRepo.GetAll();
            return _mapper.Map<IList<JournalTypeListDto>>(list);
        }
        public JournalTypeDto GetById(int JournalTypeCode)
        {
            var entity = _unitOfWork.JournalTypeRepo.GetById(JournalTypeCode);
            if (entity is not null) return _mapper.Map<JournalTypeDto>(entity);
            throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
        }
        public string GetJournaNextSerialNo()
        {

            return _unitOfWork.JournalTypeRepo.GetNextSerialNo();
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.JournalTypeRepo.GetById(id);
            var data = _mapper.Map<JournalType>(entity);

            _unitOfWork.JournalTypeRepo.Remove(entity);

            var result = _unitOfWork.Commit();

            return result;
        }

        public int Save(JournalTypeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            var entity = _mapper.Map<JournalTypeDto, JournalType>(model);

            // Validation runs before the add or edit is staged, so a duplicate serial throws
            // CodeAlreadyExist and nothing is committed.
            ValidateJournalType(model);
            if (id == 0)
                _unitOfWork.JournalTypeRepo.Add(entity);
            else
            {
                // A non-zero id overrides the DTO's code and selects an edit.
                entity.JournalTypeCode = id;
                _unitOfWork.JournalTypeRepo.Edit(entity);
            }

            var result = _unitOfWork.Commit();
            model.JournalTypeCode = entity.JournalTypeCode;

            return result;
        }

        private void ValidateJournalType(JournalTypeDto model)
        {
            // Passes the DTO's SerialNo and its own JournalTypeCode, not Save's id argument. A
            // true result means the serial counts as taken.
            if (_unitOfWork.JournalTypeRepo.CheckSerialNoExist(model.SerialNo, model.JournalTypeCode))
                throw new CustomException(GenerlLedgerCommonRes.CodeAlreadyExist);
        }
    }
}
