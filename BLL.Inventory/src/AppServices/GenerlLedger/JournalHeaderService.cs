/*
 * Application service for journal headers. It offers serial lookups, reads that raise
 * CustomException when nothing exists, and add, edit or delete operations that each end in a
 * single unit-of-work Commit. Writes copy the service's LogData onto the unit of work first, so it
 * is in place before the repository call and the commit.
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
  public  class JournalHeaderService : IJournalHeaderService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public JournalHeaderService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// Both serial getters pass straight through to the repository and do no checks of their
        /// own.
        /// </summary>
        public int GetJournalTypeFinancialBranchSerial(int financialBranchCode, int journalTypeCode)
        {
            return _unitOfWork.JournalHeaderRepo.GetJournalTypeFinancialBranchSerial(financialBranchCode, journalTypeCode);

        }
        public int GetJournalHeaderSerial()
        {
            return _unitOfWork.JournalHeaderRepo.GetJournalHeaderSerial();

        }
        public JournalHeaderDto GetById(int id)
        {
            var entity = _unitOfWork.JournalHeaderRepo.GetById(id);
            if (entity is not null) return _mapper.Map<JournalHeaderDto>(entity);
            throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
        }

        public IList<JournalHeaderGridDto> GetAll()
        {
            var entity = _unitOfWork.JournalHeaderRepo.GetAll();
            if (entity == null || !entity.Any()) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<List<JournalHeaderGridDto>>(entity);
        }
        /// <summary>
        /// An id of 0 adds the mapped entity. Any other id is written into JournalHeaderCode and
        /// the entity is edited, so id overrides the DTO's own code; for example, Save(dto, 12)
        /// edits record 12.
        /// </summary>
        public int Save(JournalHeaderDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            var entity = _mapper.Map<JournalHeaderDto, JournalHeader>(model);
            if (id == 0)
                _unitOfWork.JournalHeaderRepo.Add(entity);
            else
            {
                entity.JournalHeaderCode = id;
                _unitOfWork.JournalHeaderRepo.Edit(entity);
            }

            var result = _unitOfWork.Commit();
            // These are read back after Commit, so values set on the entity during the save, its
            // code and both serials, reach the caller through the model.
            model.JournalHeaderCode = entity.JournalHeaderCode;
            model.JournalHeaderSerial = entity.JournalHeaderSerial;
            model.JournalTypeFinancialBranchSerial = entity.JournalTypeFinancialBranchSerial;

            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.JournalHeaderRepo.GetById(id);
            if (entity == null) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            _unitOfWork.JournalHeaderRepo.Remove(entity);
            var result = _unitOfWork.Commit();

            return result;
        }
    }
}
