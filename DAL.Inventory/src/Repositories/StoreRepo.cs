/*
 * Manages Store rows, which form a tree through ParentId, with 0 marking a top-level store. Adds,
 * edits and removals are only staged on the injected context. Removing a store that has children
 * takes its subtree from the dbo.GetStoreLevels stored procedure. GetNextSerialNo builds
 * hyphenated serials from a parent's serial.
 */
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace DAL.Inventory.Repositories
{
    public class StoreRepo : IStoreRepo<Store>
    {
        #region Private Members

        private InventoryContext _context;

        #endregion

        #region Constructor

        public StoreRepo(InventoryContext context)
        {
            _context = context;
        }

        #endregion

        #region Dispose Pattern

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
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

        #region Public Methods

        public void Add(Store entity)
        {
            _context.Store.Add(entity);
        }

        public void Edit(Store entity)
        {
            // Single throws when no store has this code. The stored creation date and creator are
            // copied onto the incoming audit first, so SetValues keeps them while overwriting the
            // other fields.
            var exHdr = _context.Store.Include(x => x.Audit)
                .Single(c => c.StoreCode == entity.StoreCode);

            entity.Audit.CreationDate = exHdr.Audit.CreationDate;
            entity.Audit.CreatedBy = exHdr.Audit.CreatedBy;
            _context.Entry(exHdr).CurrentValues.SetValues(entity);
            _context.Entry(exHdr.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<Store> GetAll()
        {
            return _context.Store.ToList();
        }

        public Store GetById(int id)
        {
            return _context.Store.FirstOrDefault(p => p.StoreCode == id);
        }

        public IList<object> GetStoreLevelsStoreProcedure(int id)
        {
            var parameter = new SqlParameter("@id", id);
            // Runs the stored procedure with the store code as a parameter and returns its rows
            // untyped.
            return _context.GetDynamicResult("exec dbo.GetStoreLevels @id",
                parameter).ToList();
        }

        public void Remove(Store entity)
        {
            if (_context.Store.Any(p => p.ParentId == entity.StoreCode))
            {
                // The untyped rows are round-tripped through JSON to read them as Store objects,
                // and each is then removed through the tracked instance that Find returns for its
                // code.
                var json = JsonSerializer.Serialize(GetStoreLevelsStoreProcedure(entity.StoreCode));
                var stores = JsonSerializer.Deserialize<List<Store>>(json);
                foreach (var c in stores)
                {
                    var b = _context.Store.Find(c.StoreCode);
                    _context.Store.Remove(b);
                }
            }
            else _context.Store.Remove(entity);
        }

        public bool CheckSerialNoExistInStore(string storeSerial, int? storeCode, int? parentId)
        {
            // A null storeCode or parentId drops that condition. storeCode leaves out the store
            // itself, so an edited store can keep its own serial.
            return _context.Store.Any(p => p.StoreSerial == storeSerial && (storeCode == null || p.StoreCode != storeCode) && (parentId == null || p.ParentId == parentId));
        }

        public string GetNextSerialNo(int? parentId)
        {
            string serialNo;
            if (parentId == null)
            {
                // Adds one to the serial of the top-level store with the highest StoreCode: "7"
                // gives "8", and no such store gives "1".
                var zeroLevel = _context.Store.Where(p => p.ParentId == 0).OrderBy(x => x.StoreCode).LastOrDefault(x => x.StoreCode > 0);
                if (zeroLevel == null) return "1";
                try
                {
                    serialNo = (Convert.ToInt32(zeroLevel.StoreSerial) + 1).ToString();
                }
                catch (Exception e)
                {
                    // A non-numeric serial lands here and gets "1" appended as text: "A" gives
                    // "A1".
                    serialNo = zeroLevel.StoreSerial + 1.ToString();
                }
            }
            else
            {
                // Builds the parent's serial, a hyphen and the second segment of the child with
                // the highest StoreCode plus one. Parent "3" with last child "3-4" gives "3-5",
                // and no child gives "3-1".
                var firstLevel = _context.Store.Where(p => p.ParentId == parentId).OrderBy(x => x.StoreCode)
                    .LastOrDefault(x => x.StoreCode > 0);
                var zeroLevel = _context.Store.SingleOrDefault(p => p.StoreCode == parentId).StoreSerial;
                if (firstLevel == null) return zeroLevel+"-1";
                try
                {
                    var arraySerial = firstLevel.StoreSerial.Split('-');
                    serialNo = zeroLevel+"-" + (Convert.ToInt32(arraySerial[1]) + 1).ToString();
                }
                catch (Exception e)
                {
                    // If the child serial has no second segment or it is not a number, "1" is
                    // appended to the whole child serial.
                    serialNo = firstLevel.StoreSerial + 1.ToString();
                }
            }

            return serialNo;
        }

        #endregion
    }
}
