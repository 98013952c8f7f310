/*
 * Manages supplier records. Reads map repository entities to DTOs. Save and Remove stage changes
 * on the shared unit of work and return the result of its Commit. Save checks the DTO before
 * mapping, so nothing is staged when a check throws. After committing, Save writes the entity's
 * code back into the model the caller passed in.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using Models.Inventory;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System.Collections.Generic;

namespace BLL.Inventory.AppServices
{
    public class SupplierAppService : ISupplierAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public SupplierAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public SupplierDto GetById(int id)
        {
            var entity = _unitOfWork.SupplierRepo.GetById(id);

            if (entity != null)
                return _mapper.Map<SupplierDto>(entity);

            throw new CustomException(InventoryCommonRes.SupplierNotExist);
        }

        public IList<SupplierDto> GetAll()
        {
            var entity = _unitOfWork.SupplierRepo.GetAll();

            return _mapper.Map<IList<SupplierDto>>(entity);
        }

        public int Save(SupplierDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;           

            // A supplier with an empty contact list is rejected before any repository call.
            if (model.SupplierContactData.Count == 0)
            {
                throw new CustomException(InventoryCommonRes.SupplierShouldContianAtLeastOneContactData);
            }
            // The serial is checked together with the model's own SupplierCode, not the id
            // argument.
            if (_unitOfWork.SupplierRepo.CheckSerialNoExistInStore(model.SupplierSerial, model.SupplierCode))
            {    
                throw new CustomException(InventoryCommonRes.msgSupplierCodeAlreadyExist);
            }

            var entity = _mapper.Map<SupplierDto, DAL.Inventory.Entities.Supplier>(model);

            // An id of 0 adds a new supplier. Any other id replaces the mapped code and edits that
            // record, so Save(model, 12) edits supplier 12 whatever model.SupplierCode held.
            if (id == 0)
                _unitOfWork.SupplierRepo.Add(entity);
            else
            {
                entity.SupplierCode = id;
                _unitOfWork.SupplierRepo.Edit(entity);
            }

            var counts = _unitOfWork.Commit();

            // This is copied after Commit, so the caller's model gets the code the entity holds
            // once committed; for an edit that is the id argument.
            model.SupplierCode = entity.SupplierCode;

            return counts;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            // Remove loads the entity first and throws on an unknown id, so it never commits an
            // empty delete.
            var entity = _unitOfWork.SupplierRepo.GetById(id);

            if (entity == null)
            {
                throw new CustomException(InventoryCommonRes.SupplierNotExist);
            }                

            _unitOfWork.SupplierRepo.Remove(entity);

            return _unitOfWork.Commit();
        }

        /// <summary>
        /// All six filters go straight to the repository's query, and the matching entities come
        /// back as a mapped list.
        /// </summary>
        public List<SupplierDto> GetSupplier(string supplierCode, string supplierName , string taxIdNo,
            string  taxFileNo, int? supplierGroupCode,int? accountNoCode)
        {
            var entity = _unitOfWork.SupplierRepo.GetSupplier(supplierCode, supplierName,
                taxIdNo, taxFileNo , supplierGroupCode,accountNoCode);

            return _mapper.Map<List<SupplierDto>>(entity);
        }
        public string GetNextSerialNo()        
        {
           return _unitOfWork.SupplierRepo.GetNextSerialNo();
        }
    }
}
