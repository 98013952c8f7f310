/*
 * Manages financial branch records: fetching one or all, saving with a branch-serial uniqueness
 * check, and deleting. All of it goes through the shared unit of work, with AutoMapper converting
 * between entities and DTOs. Save checks the serial, maps the model, adds or edits according to
 * the id argument, commits and writes the key back to the model. Save and Remove hand the LogData
 * property to the unit of work before changing anything.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using Models.Inventory;

using System.Collections.Generic;
using DAL.Inventory;
using DALTATO.Exceptions;
using Models.Inventory.Resource;

namespace BLL.Inventory.AppServices
{
    public class FinancialBranchAppService : IFinancialBranchAppService, ILogData
    {
        #region Private Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        #endregion

        public FinancialBranchAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #region ILogData implementation
        public LogData LogData { get; set; }
        #endregion

        #region Public Methods

        public FinancialBranchDto GetById(int id)
        {
            var financialBranch = _unitOfWork.FinancialBranchRepo.GetById(id);

            if (financialBranch != null)
                return _mapper.Map<FinancialBranchDto>(financialBranch);

            // A missing branch raises CustomException instead of returning null.
            throw new CustomException(InventoryCommonRes.FinancialBranchNotExist);
        }

        public IList<FinancialBranchDto> GetAll()
        {
            var financialBranchs = _unitOfWork.FinancialBranchRepo.GetAll();

            return _mapper.Map<IList<FinancialBranchDto>>(financialBranchs);
        }

        /// <summary>
        /// The model's own code is sent along with its serial; any non-null match raises
        /// ConflictException rather than the CustomException used for missing records.
        /// </summary>
        private void CheckDuplicateFinancialBranchSerial(FinancialBranchDto model)
        {
            if (_unitOfWork.FinancialBranchRepo.GetByBranchSerial(model.BranchSerial, model.FinancialBranchCode ) != null)
            {
                throw new ConflictException(InventoryCommonRes.FinancialBranchDuplicateBranchSerial);
            }
        }

        public int Save(FinancialBranchDto model, int id = default(int))
        {
            _unitOfWork.LogData = LogData;
            // The duplicate check runs before mapping, so a conflicting serial stops the save
            // before anything is added or edited.
            CheckDuplicateFinancialBranchSerial(model);

            var financialBranchEntity = _mapper.Map<FinancialBranchDto, DAL.Inventory.Entities.FinancialBranch>(model);

            // An id of 0 adds a new branch; otherwise the id replaces the mapped code and the
            // record is edited.
            if (id == 0)
            {
                _unitOfWork.FinancialBranchRepo.Add(financialBranchEntity);
            }
            else
            {
                financialBranchEntity.FinancialBranchCode = id;

                _unitOfWork.FinancialBranchRepo.Edit(financialBranchEntity);
            }

            var result = _unitOfWork.Commit();
            // Copying the key back lets the caller read the stored code after an insert; the
            // method itself returns Commit's result.
            model.FinancialBranchCode = financialBranchEntity.FinancialBranchCode;

            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var financialBranchEntity = _unitOfWork.FinancialBranchRepo.GetById(id);

            // A missing id throws before anything is removed or committed.
            if (financialBranchEntity == null)
                throw new CustomException(InventoryCommonRes.FinancialBranchNotExist);

            _unitOfWork.FinancialBranchRepo.Remove(financialBranchEntity);

            return _unitOfWork.Commit();
        }

        #endregion
    }
}
