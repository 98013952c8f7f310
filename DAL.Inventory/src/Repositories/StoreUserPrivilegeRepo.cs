/*
 * Stores and queries the links between security users and stores, kept in the StoreUserPrivileges
 * set of InventoryContext. The repository takes the context in its constructor and owns it from
 * then on, disposing it in Dispose. Add and Remove only stage changes in that context, and nothing
 * here calls SaveChanges, so the caller must save through the same context before disposing it.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.EntityFrameworkCore;
using DALTATO.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories
{
    public class StoreUserPrivilegeRepo : IStoreUserPrivilegeRepo<StoreUserPrivilege>, IDisposable
    {
        #region Atrributes
        private InventoryContext _context;
        #endregion

        #region Constructors
        public StoreUserPrivilegeRepo(InventoryContext context)
        {
            _context = context;
        }
        #endregion
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The context is disposed only when the call comes from Dispose. Clearing _context makes a
        /// second call do nothing, but any query method called afterwards dereferences null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            if (_context == null)
            {
                return;
            }
            _context.Dispose();
            _context = null;
        }
        #region IStoreUserPrivilegeRepo
        public void Add(List<StoreUserPrivilege> entities)
        {
            _context.StoreUserPrivileges.AddRange(entities);
        }
        #endregion
        public IEnumerable<StoreUserPrivilege> Get(int? userCode)
        {
            // The user filter goes through WhereIf with userCode.HasValue as its condition. The
            // list is built right away, so the result no longer depends on the context.
            return _context.StoreUserPrivileges.WhereIf(userCode.HasValue, x => x.SecurityUserCode == userCode).ToList();
        }

        public List<int> GetStoreUserIdz(int storeCode)
        {
            return _context.StoreUserPrivileges.Where(x => x.StoreCode == storeCode).Select(x => x.SecurityUserCode).ToList();
        }

        public List<int> GetStoreIdz(int userCode)
        {
            return _context.StoreUserPrivileges.Where(x => x.SecurityUserCode == userCode).Select(x => x.StoreCode).ToList();
        }

        public StoreUserPrivilege Get(int storeCode, int userCode)
        {
            // Returns the one link for this store and user pair, or null when there is none.
            return _context.StoreUserPrivileges.FirstOrDefault(p => p.StoreCode == storeCode && p.SecurityUserCode == userCode);
        }

        /// <summary>
        /// Stages deletion of every link the user has. A user with no links leaves the context
        /// unchanged.
        /// </summary>
        public void Remove(int userCode)
        {
            IQueryable<StoreUserPrivilege> items = _context.StoreUserPrivileges.Where(x => x.SecurityUserCode == userCode);
            _context.StoreUserPrivileges.RemoveRange(items);
        }
    }
}
