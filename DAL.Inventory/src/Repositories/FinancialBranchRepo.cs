/*
 * Stores and queries financial branch records through an InventoryContext passed in by the caller.
 * Writes only change tracked state and wait for the context's owner to save. Edit keeps the stored
 * creation audit fields and takes all other values from the caller. The branch-serial lookup
 * supports uniqueness checks by optionally leaving out one branch code.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.EntityFrameworkCore;
using DALTATO.ExtensionMethods;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories
{
    public class FinancialBranchRepo : IFinancialBranchRepo<FinancialBranch>
    {
        #region Prop
        private InventoryContext _context;
        #endregion

        #region Ctor
        public FinancialBranchRepo(InventoryContext context)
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

        public void Add(FinancialBranch entity) => _context.FinancialBranches.Add(entity);

        public void Edit(FinancialBranch entity)
        {
            // Single throws when no branch has this code, so editing a missing branch fails here
            // before anything is changed.
            var model = _context.FinancialBranches.Include(x => x.Audit).Single(c => c.FinancialBranchCode == entity.FinancialBranchCode);
            entity.Audit.CreationDate = model.Audit.CreationDate;
            entity.Audit.CreatedBy = model.Audit.CreatedBy;
            // Only scalar values are copied onto the tracked branch and its Audit. The stored
            // creation fields survive because they were copied into the incoming Audit first.
            _context.Entry(model).CurrentValues.SetValues(entity);
            _context.Entry(model.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<FinancialBranch> GetAll() => _context.FinancialBranches.ToList();

        /// <summary>
        /// When code has a value, that branch is left out. Passing the edited branch's own code
        /// therefore returns another branch with the same serial, or null. With a null code, any
        /// branch with the serial matches.
        /// </summary>
        public FinancialBranch GetByBranchSerial(string branchSerial, int? code) => _context.FinancialBranches
            .WhereIf(code.HasValue, p => p.FinancialBranchCode != code)
            .FirstOrDefault(p => p.BranchSerial == branchSerial);

        public FinancialBranch GetById(int id) => _context.FinancialBranches.FirstOrDefault(p => p.FinancialBranchCode == id);

        public void Remove(FinancialBranch entity) => _context.FinancialBranches.Remove(entity);
        #endregion
    }
}
