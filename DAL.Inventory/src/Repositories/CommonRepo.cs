/*
 * Reads the nature-item and recipe lookup tables asynchronously from an InventoryContext passed in
 * by the caller. Each call returns a full list with no filtering. Disposal disposes that context
 * and clears the field, so the repository is not usable afterward.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DAL.Inventory.Repositories
{
    public class CommonRepo : ICommonRepo
    {
        #region Prop
        private InventoryContext _context;
        #endregion

        #region Ctor
        public CommonRepo(InventoryContext context)
        {
            _context = context;
        }
        #endregion

        #region Base Method
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            if (_context == null)
                return;

            _context.Dispose();
            _context = null;
        }
        #endregion

        #region GetAllNatureItem
        /// <summary>
        /// Loads every NatureItems row into memory on each call. Results are not cached between
        /// calls.
        /// </summary>
        public async Task<IEnumerable<NatureItem>> GetAllNatureItem()
        {
            return await _context.NatureItems.ToListAsync();
        }
        #endregion

        #region GetRecipe
        /// <summary>
        /// Loads every Recipe row in the same way, again without caching.
        /// </summary>
        public async Task<IEnumerable<Recipe>> GetRecipe()
        {
            return await _context.Recipe.ToListAsync();
        }
        #endregion
    }
}
