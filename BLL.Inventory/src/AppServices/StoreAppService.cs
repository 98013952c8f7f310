/*
 * Maintains stores as StoreDto objects over the unit of work's StoreRepo, with AutoMapper
 * converting to and from Store entities. Save validates that a given parent exists and that the
 * serial is not already taken, then adds or edits the entity and commits. Remove commits a
 * deletion after an existence check, and GetNextSerialNo passes a parent id through to the
 * repository to get a serial string. LogData is handed to the unit of work before each write.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DAL.Inventory.Entities;
using Models.Inventory;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System.Collections.Generic;

namespace BLL.Inventory.AppServices
{
    public class StoreAppService : IStoreAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public StoreAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
		 _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public StoreDto GetById(int id)
        {
            var entity = _unitOfWork.StoreRepo.GetById(id);
            if (entity != null)
                return _mapper.Map<StoreDto>(entity);
            else
                throw new CustomException(InventoryCommonRes.StoreNotExist);
        }
        public IList<StoreDto> GetAll()
        {
            var entities = _unitOfWork.StoreRepo.GetAll();
            return _mapper.Map<IList<StoreDto>>(entities);
        }
        public int Save(StoreDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            Store entity = _mapper.Map<StoreDto, Store>(model);
            if (entity.ParentId != null)
                if (entity.ParentId.Value > 0)
            {
                var entityexist = _unitOfWork.StoreRepo.GetById((int)entity.ParentId);
                if (entityexist == null)
                    throw new CustomException(InventoryCommonRes.ParentNotExistInStore);
            }

            // The duplicate check uses model's StoreSerial, StoreCode and ParentId, not the id
            // argument, and runs after the parent check. A clash throws msgStoreCodeAlreadyExist
            // before anything is staged.
            bool checkIfCodeExist = _unitOfWork.StoreRepo.CheckSerialNoExistInStore(model.StoreSerial,model.StoreCode,model.ParentId);
            if (checkIfCodeExist) 
              throw new CustomException(InventoryCommonRes.msgStoreCodeAlreadyExist);  

            // An id of 0 inserts the store. Any other id overwrites StoreCode on the mapped entity
            // before Edit, and after Commit that code is copied back into model.StoreCode.
            if (id == 0)
                _unitOfWork.StoreRepo.Add(entity);
            else
            {
                entity.StoreCode = id;
                _unitOfWork.StoreRepo.Edit(entity);
            }
            int res = _unitOfWork.Commit();
            model.StoreCode = entity.StoreCode;
            return res;
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            {
                var entity = _unitOfWork.StoreRepo.GetById(id);
                if (entity == null) throw new CustomException(InventoryCommonRes.StoreNotExist);
                _unitOfWork.StoreRepo.Remove(entity);
            }
            return  _unitOfWork.Commit();

        }
        /// <summary>
        /// The repository's value is returned unchanged; a null parentId is passed through as is.
        /// </summary>
        public string GetNextSerialNo(int? parentId)
        {
            return  _unitOfWork.StoreRepo.GetNextSerialNo(parentId);
        }
    }
}
