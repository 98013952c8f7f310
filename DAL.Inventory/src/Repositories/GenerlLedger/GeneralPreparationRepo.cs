/*
 * Stores GeneralPreparation rows, each pairing an AppModuleCode with a JournalTypeCode, using an
 * InventoryContext that the repository disposes along with itself. Besides single-row Add, Edit
 * and Remove, SaveGeneralPreparation merges a whole incoming list into the table, keyed by
 * AppModuleCode. All of these methods only stage changes on the context, and none saves them.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities.GenerlLedger;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class GeneralPreparationRepo : IRepositories.GenerlLedger.IGeneralPreparationRepo<GeneralPreparation>
    {
        private InventoryContext _context;
        public GeneralPreparationRepo(InventoryContext context)
        {
            _context = context;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }

        public void Add(GeneralPreparation entity)
        {
            _context.GeneralPreparations.Add(entity);
        }
        public void Edit(GeneralPreparation entity)
        {
            // Copies the stored creation date and creator onto the incoming entity before
            // SetValues, so those two fields are not overwritten.
            var generalPreparation = _context.GeneralPreparations.SingleOrDefault(c => c.GeneralPreparationCode == entity.GeneralPreparationCode);
            _context.Entry(generalPreparation).Reference(p => p.Audit).Load();
            entity.Audit.CreationDate = generalPreparation.Audit.CreationDate;
            entity.Audit.CreatedBy = generalPreparation.Audit.CreatedBy;

            _context.Entry(generalPreparation).CurrentValues.SetValues(entity);
            _context.Entry(generalPreparation.Audit).CurrentValues.SetValues(entity.Audit);
        }

        /// <summary>
        /// Rows are matched by AppModuleCode: with stored A and B and incoming A and C, A is
        /// updated, C is added and B is left untouched, since nothing is removed. An empty table
        /// takes every incoming row.
        /// </summary>
        public void SaveGeneralPreparation(List<GeneralPreparation> entities, int? modifiedBy, DateTime? modificationDate)
        {
            var entityGeneralPreparations = _context.GeneralPreparations.ToList();

            entityGeneralPreparations.ForEach(x => _context.Entry(x).Reference(p => p.Audit));
            if (entityGeneralPreparations.Count() > 0)
            {
                List<GeneralPreparation> newEntities = entities.Where(x => !entityGeneralPreparations.Select(p => p.AppModuleCode).Contains(x.AppModuleCode)).ToList();
                // Each incoming row that has a stored match takes the stored key and creation
                // audit, so SetValues updates that row and keeps its GeneralPreparationCode.
                foreach (var generalPreparation in entities.Join(entityGeneralPreparations, e => e.AppModuleCode, dbE => dbE.AppModuleCode, (e, dbE) => e).ToList())
                {
                    // SingleOrDefault throws if two stored rows share this AppModuleCode.
                    var dbOb = entityGeneralPreparations.SingleOrDefault(x => x.AppModuleCode == generalPreparation.AppModuleCode);
                    generalPreparation.Audit.CreationDate = dbOb.Audit.CreationDate;
                    generalPreparation.Audit.CreatedBy = dbOb.Audit.CreatedBy;
                    generalPreparation.GeneralPreparationCode = dbOb.GeneralPreparationCode;
                    // The modifier and modification date are written only when the journal type
                    // changed; otherwise the stored Audit stays as it was.
                    if (generalPreparation.JournalTypeCode != dbOb.JournalTypeCode)
                    {
                        generalPreparation.Audit.ModifiedBy = modifiedBy;
                        generalPreparation.Audit.ModificationDate = modificationDate;
                        _context.Entry(dbOb.Audit).CurrentValues.SetValues(generalPreparation.Audit);
                    }

                    _context.Entry(dbOb).CurrentValues.SetValues(generalPreparation);
                }
                _context.GeneralPreparations.AddRange(newEntities);
            }
            else
            {
                _context.GeneralPreparations.AddRange(entities);
            }
        }

        public IEnumerable<GeneralPreparation> GetAll()
        {
            return _context.GeneralPreparations.ToList();
        }

        /// <summary>
        /// Matches safeCode against GeneralPreparationCode and returns null when no row has it.
        /// </summary>
        public GeneralPreparation GetById(int safeCode)
        {
            return _context.GeneralPreparations.Where(x => x.GeneralPreparationCode == safeCode).FirstOrDefault();
        }

        public void Remove(GeneralPreparation entity)
        {
            _context.GeneralPreparations.Remove(entity);
        }
    }
}
