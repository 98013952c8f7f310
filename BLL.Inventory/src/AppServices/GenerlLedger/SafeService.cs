/*
 * CRUD service for safes. GetById, GetAll and GetList raise CustomException when nothing is found.
 * Save and Remove each stage one repository change, commit it and return Commit's result. LogData
 * is copied onto the unit of work before each write.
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
    public class SafeService : ISafeService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public SafeService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }




        public SafeDto GetById(int id)
        {
            var entity = _unitOfWork.SafeRepo.GetById(id);
            if (entity is not null) return _mapper.Map<SafeDto>(entity);
            throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
        }

        public IList<SafeDto> GetAll()
        {
            var entity = _unitOfWork.SafeRepo.GetAll();
            if (entity == null || !entity.Any()) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<IList<SafeDto>>(entity);
        }


        /// <summary>
        /// Runs the same query as GetAll but maps to the list DTO, with the same empty check.
        /// </summary>
        public IList<SafeListDto> GetList()
        {
            var entity = _unitOfWork.SafeRepo.GetAll();
            if (entity == null || !entity.Any()) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            return _mapper.Map<IList<SafeListDto>>(entity);
        }





        public int Save(SafeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            var entity = _mapper.Map<SafeDto, Safe>(model);
            // An id of 0 adds. Otherwise id becomes SafeCode and the entity is edited; for
            // example, Save(dto, 5) edits safe 5.
            if (id == 0)
                _unitOfWork.SafeRepo.Add(entity);
            else
            {
                entity.SafeCode = id;
                _unitOfWork.SafeRepo.Edit(entity);
            }

            var result = _unitOfWork.Commit();
            // Copied after Commit so the code set on the entity during saving is returned through
            // the model.
            model.SafeCode = entity.SafeCode;

            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.SafeRepo.GetById(id);
            // A missing record raises CustomException before anything is staged.
            if (entity == null) throw new CustomException(GenerlLedgerCommonRes.NotExistdata);
            _unitOfWork.SafeRepo.Remove(entity);

            var result = _unitOfWork.Commit();

            return result;

        }
    }
}
