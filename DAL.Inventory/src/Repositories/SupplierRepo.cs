/*
 * Reads and writes suppliers and their contact data in InventoryContext, which the repository
 * takes in its constructor and disposes along with itself. Edit merges the incoming supplier over
 * the stored one, keeping its creation audit, and replaces its contact rows wholesale. GetSupplier
 * filters by any mix of criteria. CheckSerialNoExistInStore and GetNextSerialNo help choose a
 * unique supplier serial. Changes stay staged in the context until the caller saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.IRepositories;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace DAL.Inventory.Repositories
{
    public class SupplierRepo : ISupplierRepo<Supplier>, IDisposable
    {

        #region Atrributes
        private InventoryContext _context;
        #endregion

        #region Constructors
        public SupplierRepo(InventoryContext context)
        {
            _context = context;
        }
        #endregion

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
            _context.Dispose();
            _context = null;
        }
        #endregion
        #region ISupplierRepo

        public void Add(Supplier entity)
        {
            _context.Supplier.Add(entity);
        }

        public void Edit(Supplier entity)
        {
            // Audit and contact data are loaded with the supplier so that both can be overwritten
            // or replaced. For an unknown code, supplier is null and the next line throws.
            var supplier = _context.Supplier.Include(p => p.Audit).Include(p => p.SupplierContactData).FirstOrDefault(p => p.SupplierCode == entity.SupplierCode);

            entity.Audit.CreationDate = supplier.Audit.CreationDate;
            entity.Audit.CreatedBy = supplier.Audit.CreatedBy;

            _context.Entry(supplier).CurrentValues.SetValues(entity);
            _context.Entry(supplier.Audit).CurrentValues.SetValues(entity.Audit);



            // Contact rows are not merged: all stored ones are deleted and all incoming ones
            // inserted, so a contact left out of the incoming entity is removed.
            _context.SupplierContactData.RemoveRange(supplier.SupplierContactData);
            _context.SupplierContactData.AddRange(entity.SupplierContactData);

        }
        public IEnumerable<Supplier> GetAll()
        {
            return _context.Supplier.ToList();
        }

        public Supplier GetById(int id)
        {
            return _context.Supplier.Include(p => p.SupplierContactData).FirstOrDefault(p => p.SupplierCode == id);
        }
        public void Remove(Supplier entity)
        {
            // Only the contact rows present on the passed entity are staged for deletion, so it
            // needs them loaded, as GetById returns it.
            _context.SupplierContactData.RemoveRange(entity.SupplierContactData);
            _context.Supplier.Remove(entity);
        }

        #endregion

        #region Extra methods
        public List<Supplier> GetSupplier(string supplierCode, string supplierName, string taxIdNo, string taxFileNo, int? supplierGroupCode, int? accountNoCode)
        {
            // Each filter is skipped when its argument is null or empty, so a call with no
            // criteria returns every supplier. The name must equal either Arabic_Name or Name
            // exactly.
            return _context.Supplier.Where(p => string.IsNullOrEmpty(supplierCode) || p.SupplierSerial == supplierCode)
                .Where(p => string.IsNullOrEmpty(supplierName) || p.Arabic_Name == supplierName || p.Name == supplierName)
                .Where(p => string.IsNullOrEmpty(taxIdNo) || p.TaxIdNo == taxIdNo)
                .Where(p => string.IsNullOrEmpty(taxFileNo) || p.TaxFileNo == taxFileNo)
                .Where(p => supplierGroupCode == null || p.SupplierGroupCode == supplierGroupCode)
                .Where(p => accountNoCode == null || p.AccountNoCode == accountNoCode).ToList();
        }


        public bool CheckSerialNoExistInStore(string supplierSerial, int? supplierCode)
        {
            // When editing, passing the supplier's own code leaves that row out, so its current
            // serial is not counted as a clash.
            return _context.Supplier.Any(p => p.SupplierSerial == supplierSerial && (supplierCode == null || p.SupplierCode != supplierCode));
        }

        public string GetNextSerialNo()
        {
            // The next serial is based on the supplier with the highest positive code, not on the
            // highest serial value.
            var lastItem = _context.Supplier.OrderBy(x => x.SupplierCode).LastOrDefault(x => x.SupplierCode > 0);
            if (lastItem == null)
            {
                return "1";
            }

            string result = string.Empty;
            try
            {
                // A numeric serial is incremented, so "41" gives "42". A non-numeric serial makes
                // Convert throw, and the catch appends the character 1, so "A7" gives "A71".
                result = (Convert.ToInt32(lastItem.SupplierSerial) + 1).ToString();
            }
            catch (Exception)
            {
                result = (lastItem.SupplierSerial + 1.ToString()).ToString();
            }

            return result;

        }
        #endregion
    }
}
