/*
 * Reads and replaces the links between stores and users through the shared unit of work, and uses
 * AutoMapper to turn entities into DTOs. Reads return one mapped link, a plain list of codes, or
 * all stores filtered down to one user's store codes. Save replaces a user's whole set of links
 * and commits once.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using Models.Inventory;
using Models.Inventory.Resource;
using DALTATO.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using DalEntities = DAL.Inventory.Entities;


namespace BLL.Inventory.AppServices
{
    public class StoreUserPrivilegeAppService : IStoreUserPrivilegeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public StoreUserPrivilegeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }   

        /// <summary>
        /// Returns the link for this store and user pair; when there is none it throws
        /// CustomException instead of returning null.
        /// </summary>
        public StoreUserPrivilegeDto Get(int storeCode, int userCode)
        {
            var entity = _unitOfWork.StoreUserPrivilegeRepo.Get(storeCode, userCode);

            if (entity != null)
                return _mapper.Map<StoreUserPrivilegeDto>(entity);

            throw new CustomException(InventoryCommonRes.StoreUserPrivilegeNotExist);
        }

        public List<int> GetStoreUserIdz(int storeCode)
        {
            return _unitOfWork.StoreUserPrivilegeRepo.GetStoreUserIdz(storeCode);
        }

        public List<int> GetStoreIdz(int userCode)
        {
            return _unitOfWork.StoreUserPrivilegeRepo.GetStoreIdz(userCode);
        }

        /// <summary>
        /// Loads every store and keeps those whose code is in the user's list. A null userCode is
        /// read as 0, and a store with a null StoreCode is compared as 0, so such a store stays
        /// only when 0 is in the list.
        /// </summary>
        public IList<StoreDto> Get(int? userCode)
        {
            var entity = _unitOfWork.StoreRepo.GetAll();

           var stores = _mapper.Map<List<StoreDto>>(entity);

            var storeCodes = _unitOfWork.StoreUserPrivilegeRepo.GetStoreIdz(userCode.GetValueOrDefault());

            return stores.Where(p => storeCodes.Contains(p.StoreCode.GetValueOrDefault())).ToList();
        }

        public int Save(List<StoreUserPrivilegeDto> models, int userCode)
        {
            // The unit of work gets LogData before anything is staged, as in every write method of
            // these services.
            _unitOfWork.LogData = LogData;

            // The user's old links are removed before the new ones are added, so one Commit
            // replaces the whole set.
            _unitOfWork.StoreUserPrivilegeRepo.Remove(userCode);

            var entity = _mapper.Map<List<DalEntities.StoreUserPrivilege>>(models);

            _unitOfWork.StoreUserPrivilegeRepo.Add(entity);

            return _unitOfWork.Commit();
        }

    }
}
