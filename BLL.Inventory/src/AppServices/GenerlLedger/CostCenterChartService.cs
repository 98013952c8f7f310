/*
 * Manages the cost center chart, a tree of records linked by ParentId, through the unit of work's
 * CostCenterChartRepo. It maps entities to DTOs with AutoMapper. Save copies LogData onto the unit
 * of work and checks that the serial number is unique, taking the parent into account, before it
 * adds or edits and calls Commit. Remove loads the record and refuses to delete a main record that
 * still has children. Reads and the next-serial lookup are passed through to the repository.
 */
namespace BLL.Inventory.AppServices.GenerlLedger
{
    using AutoMapper;
    using BLL.Inventory._IAppServices;
    using BLL.Inventory._IAppServices.GenerlLedger;
    using DAL.Inventory;
    using DAL.Inventory.Entities.GenerlLedger;
    using Models.Inventory.GenerlLedger;
    using Models.Inventory.Resource.GenerlLedger;
    using SST.Exceptions;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Provides CostCenterChart management services.
    /// </summary>
    public class CostCenterChartService : ICostCenterChartService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Load Data To save log
        /// </summary>
        /// <returns></returns>
        public LogData LogData { get; set; }

        public CostCenterChartService(IMapper mapper, IUnitOfWork unitOfWork)
        {
            _mapper = mapper;
            _unitOfWork = unitOfWork;
        }
        public IList<CostCenterChartGridDto> GetAll()
        {
            var entitiesList = _unitOfWork.CostCenterChartRepo.GetAll();
            return _mapper.Map<IList<CostCenterChartGridDto>>(entitiesList);
        }
        public IList<CostCenterChartListDto> GetList()
        {
            var entitiesList = _unitOfWork.CostCenterChartRepo.GetAll();
            return _mapper.Map<IList<CostCenterChartListDto>>(entitiesList);
        }
        /// <summary>
        /// A missing record gives CostCenterChartNotExist here, while the delete check uses
        /// NotExistdata.
        /// </summary>
        public CostCenterChartDto GetById(int costCenterChartCode)
        {
            var entity = _unitOfWork.CostCenterChartRepo.GetById(costCenterChartCode);
            if (entity == null)
                throw new CustomException(GenerlLedgerCommonRes.CostCenterChartNotExist);
            return _mapper.Map<CostCenterChartDto>(entity);
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            //validate before delete
            var entity = CheckDeleteValidations(id);
            _unitOfWork.CostCenterChartRepo.Remove(entity);
            return _unitOfWork.Commit();
        }
        public int Save(CostCenterChartDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            var converted = _mapper.Map<CostCenterChartDto, CostCenterChart>(model);

            // validate before save (add-edit)
            if (_unitOfWork.CostCenterChartRepo.CheckSerialNoExistInCostCenterChart(model.SerialNo, model.CostCenterChartCode, model.ParentId))
                throw new CustomException(GenerlLedgerCommonRes.msgCostCenterChartCodeAlreadyExist);

            // Zero adds a new record; any other id replaces the mapped code and picks the record
            // to edit.
            if (id == 0)
                _unitOfWork.CostCenterChartRepo.Add(converted);
            else
            {
                converted.CostCenterChartCode = id;
                _unitOfWork.CostCenterChartRepo.Edit(converted);
            }
            var rslt = _unitOfWork.Commit();
            // Copies the code back after Commit so the caller can read a key that was set on the
            // entity during the save.
            model.CostCenterChartCode = converted.CostCenterChartCode;
            return rslt;
        }

        /// <summary>
        /// Loads the record and rejects the delete when it does not exist, or when it is main and
        /// GetChildren returns any rows. The loaded entity is returned so that Remove deletes that
        /// same instance.
        /// </summary>
        private CostCenterChart CheckDeleteValidations(int costCenterChartCode)
        {
            //check exist
            var entity = _unitOfWork.CostCenterChartRepo.GetById(costCenterChartCode);
            if (entity == null)
                throw new CustomException(GenerlLedgerCommonRes.NotExistdata);

            //has children
            var entityChildren = _unitOfWork.CostCenterChartRepo.GetChildren(costCenterChartCode);
            if (entity.IsMain && entityChildren.Any())
                throw new CustomException(GenerlLedgerCommonRes.AccountHasChildrenCanNotRemoved);
            return entity;
        }
        private void CheckAddEditValidations(CostCenterChartDto model)
        {
            //ParentId: if added parent, parent should be main
            CheckSelfValidations(model);
        }

        /// <summary>
        /// parent: if added parent, parent should be main
        /// self: (main – has children) then it cannot be inactive – (not main – has children) then it cannot be main
        /// </summary>
        /// <param name="model"></param>
        private void CheckSelfValidations(CostCenterChartDto model)
        {
            // When a parent is given, the stored parent must have IsMain set.
            if (model.ParentId.HasValue)
            {
                var entityParent = _unitOfWork.CostCenterChartRepo.GetById(model.ParentId.Value);
                if (!entityParent.IsMain)
                    throw new CustomException(GenerlLedgerCommonRes.ParentIsNotMainAccount);
            }
            // A model without a code is rejected before its children are looked up.
            if (!model.CostCenterChartCode.HasValue)
                throw new CustomException(GenerlLedgerCommonRes.AccountShouldAddedAsActive);

            var entityChildren = _unitOfWork.CostCenterChartRepo.GetChildren(model.CostCenterChartCode.Value);
            // Example: a record with one child that is saved with IsVisible false fails here; if
            // it is saved visible but not main, it fails on the next check.
            if (!model.IsVisible && entityChildren.Any())
                throw new CustomException(GenerlLedgerCommonRes.AccountHasChildrenCanNotBeInActive);
            if (!model.IsMain && entityChildren.Any())
                throw new CustomException(GenerlLedgerCommonRes.AccountNotMainCanNotHasChildren);
        }
        /// <summary>
        /// Delegates to the repository; a null parentId is passed through as is.
        /// </summary>
        public string GetNextCostCenterChartSerialNo(int? parentId)
        {
            return _unitOfWork.CostCenterChartRepo.GetNextCostCenterChartSerialNo(parentId);
        }
        /// <summary>
        /// Mapped with AutoMapper, unlike the not-main lists for accounts, which prefix names with
        /// the serial number by hand.
        /// </summary>
        public IList<CostCenterChartListDto> GetCostCenterChartsNotMain()
        {
            var entity = _unitOfWork.CostCenterChartRepo.GetCostCenterChartsNotMain();
            return _mapper.Map<IList<CostCenterChartListDto>>(entity);
        }
    }
}
