/*
 * Manages journal types through the inventory context, staging adds, edits and removals for a
 * later save. Edit keeps the stored creation audit fields and copies everything else from the
 * incoming entity. GetNextSerialNo and CheckSerialNoExist support picking a text serial number
 * that no other type uses.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities.GenerlLedger;
using DAL.Inventory.IRepositories.GenerlLedger;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Inventory.Repositories.GenerlLedger
{
    public class JournalTypeRepo : IJournalTypeRepo<JournalType>
    {
        #region Constructor

        private InventoryContext _context;

        public JournalTypeRepo(InventoryContext context)
        {
            _context = context;
        }

        #endregion Constructor

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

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

            // Disposing here ends use of the context instance that was passed to the constructor.
            _context.Dispose();
            _context = null;
        }

        #endregion Dispose

        #region Methods

        public void Add(JournalType entity)
        {
            _context.JournalTypes.AddRange(new JournalType[] { entity });
        }

        public void Edit(JournalType entity)
        {
            var dbEntity = _context.JournalTypes.SingleOrDefault(c => c.JournalTypeCode == entity.JournalTypeCode);
            _context.Entry(dbEntity).Reference(p => p.Audit).Load();
            // Only the creation fields come from the stored row; every other value, including
            // SerialNo, comes from the incoming entity.
            entity.Audit.CreationDate = dbEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = dbEntity.Audit.CreatedBy;
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            _context.Entry(dbEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<JournalType> GetAll()
        {
            return _context.JournalTypes.ToList();
        }

        public JournalType GetById(int JournalTypeCode)
        {
            return _context.JournalTypes.FirstOrDefault(x => x.JournalTypeCode == JournalTypeCode);
        }

        public void Remove(JournalType entity)
        {
            _context.JournalTypes.Remove(entity);
        }

        /// <summary>
        /// The base is the type with the highest positive code, not the highest serial. If that
        /// type has SerialNo "7", the result is "8"; when no code is above 0, the result is "1".
        /// </summary>
        public string GetNextSerialNo()
        {
            var result = _context.JournalTypes.OrderBy(x => x.JournalTypeCode).LastOrDefault(x => x.JournalTypeCode > 0);
            if (result == null)
            {
                return "1";
            }
            string strNextId;
            try
            {
                strNextId = (Convert.ToInt32(result.SerialNo) + 1).ToString();
            }
            catch (Exception)
            {
                strNextId = (result.SerialNo + 1.ToString()).ToString();
            }

            return strNextId;
        }

        /// <summary>
        /// A given JournalTypeCode is excluded from the check, so an edited type does not clash
        /// with its own serial. For serial "3" held only by code 5, passing 5 gives false and
        /// passing null gives true.
        /// </summary>
        public bool CheckSerialNoExist(string serialNo, int? JournalTypeCode)
        {
            return _context.JournalTypes.Any(p => p.SerialNo == serialNo && (JournalTypeCode == null || p.JournalTypeCode != JournalTypeCode));
        }

        #endregion Methods
    }
}
