/*
 * Exposes two read-only lookup lists, item natures and recipes. Each method awaits the matching
 * repository query on the unit of work and maps the result to a DTO list with AutoMapper.
 */
using AutoMapper;
using BLL.Inventory._IAppServices;
using DAL.Inventory;
using DAL.Inventory.Entities;
using Models.Inventory;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BLL.Inventory.AppServices
{
    public class CommonAppService : ICommonAppService
    {
        #region Private Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        #endregion

        public CommonAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #region Public Methods

        /// <summary>
        /// Nothing is cached or filtered; each call queries the repository again.
        /// </summary>
        public async Task<IList<NatureItemDto>> GetAllNatureItem()
        {
            var natureitems = await _unitOfWork.CommonRepo.GetAllNatureItem();

            return _mapper.Map<IList<NatureItemDto>>(natureitems);
        }
        public async Task<IList<RecipeDto>> GetRecipe()
        {
            var recipe = await _unitOfWork.CommonRepo.GetRecipe();

            return _mapper.Map<IList<RecipeDto>>(recipe);
        }

        #endregion
    }
}
