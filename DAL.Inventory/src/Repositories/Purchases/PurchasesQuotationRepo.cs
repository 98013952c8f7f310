/*
 * Stages and reads purchase quotations and their detail lines through an Entity Framework Core
 * context that the repository holds and disposes. Add, Edit and Remove only stage changes on the
 * context and never call SaveChanges, so the caller must save afterwards. Edit and Remove both use
 * GetPurchasesQuotationDetails to load a quotation's stored detail rows and delete them before the
 * header is replaced or removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SharedKernel.Global.Entities;
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.Purchases;
using DAL.Inventory.IRepositories.Purchases;
using DALTATO.ExtensionMethods;

namespace DAL.Inventory.Repositories.Purchases
{
    public class PurchasesQuotationRepo : IPurchasesQuotationRepo<PurchasesQuotation>
    {
        private InventoryContext _context;

        public PurchasesQuotationRepo(InventoryContext context) {
            this._context = context;
        }

        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// After the first call the context is null, so a repeated call returns early, but any data
        /// method called later throws NullReferenceException.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposing) {
                return;
            }
            if (this._context == null) {
                return;
            }
            this._context.Dispose();
            this._context = null;
        }

        public void Add(PurchasesQuotation entity) {
            // Detail rows are staged as new alongside the header, so every detail is inserted on
            // save.
            this._context.PurchasesQuotationDetails.AddRange(entity.PurchasesQuotationDetails);
            this._context.PurchasesQuotations.Add(entity);
        }

        public void Edit(PurchasesQuotation entity) {
            // Single throws if no stored quotation has this code, or if more than one does.
            var editPurchasesQuotation = this._context
		    	.PurchasesQuotations.Include(x => x.Audit)
		    	.Single(c => c.PurchasesQuotationCode == entity.PurchasesQuotationCode);

		    // The stored creation fields are copied onto the incoming audit so the SetValues call
		    // below writes them back unchanged instead of overwriting them.
		    entity.Audit.CreationDate = editPurchasesQuotation.Audit.CreationDate;
		    entity.Audit.CreatedBy = editPurchasesQuotation.Audit.CreatedBy;

            // The whole detail set is replaced: every stored row for the code is deleted and every
            // incoming row is inserted, with no matching between old and new lines.
            _context.PurchasesQuotationDetails.RemoveRange(GetPurchasesQuotationDetails(entity.PurchasesQuotationCode));
            _context.PurchasesQuotationDetails.AddRange(entity.PurchasesQuotationDetails);

            // SetValues copies scalar properties only, which is why the details and the audit are
            // handled by separate steps.
            _context.Entry(editPurchasesQuotation).CurrentValues.SetValues(entity);
            _context.Entry(editPurchasesQuotation.Audit).CurrentValues.SetValues(entity.Audit);
        }

        /// <summary>
        /// Each filter is passed with its HasValue flag, and the date bounds are compared with
        /// &gt;= and &lt;=, so both ends of a range are inclusive.
        /// </summary>
        public IEnumerable<PurchasesQuotation> GetAll(int? supplierCode, int? conslidatedPurchasesRequestCode, DateTime? fromPurchasesQuotationDate, DateTime? toPurchasesQuotationDate, DateTime? fromShipmentDate, DateTime? toShipmentDate) {
            return this._context.PurchasesQuotations
		    	.Include(x => x.Supplier)
		    	.WhereIf(supplierCode.HasValue, p => p.SupplierCode == supplierCode)
		    	.WhereIf(conslidatedPurchasesRequestCode.HasValue, p => p.ConslidatedPurchasesRequestCode == conslidatedPurchasesRequestCode)
                .WhereIf(fromPurchasesQuotationDate.HasValue, p => p.PurchasesQuotationDate >= fromPurchasesQuotationDate)
		    	.WhereIf(toPurchasesQuotationDate.HasValue, p => p.PurchasesQuotationDate <= toPurchasesQuotationDate)
                .WhereIf(fromShipmentDate.HasValue, p => p.ShipmentDate >= fromShipmentDate)
		    	.WhereIf(toShipmentDate.HasValue, p => p.ShipmentDate <= toShipmentDate)
		    	.ToList();
        }

        public PurchasesQuotation GetById(int id) {
            // Details are included twice so that both ItemCard and ItemUnit load on each line;
            // null is returned when the code is not found.
            return this._context.PurchasesQuotations
		    	.Include(p => p.PurchasesQuotationDetails)
		    	.ThenInclude(p => p.ItemCard)
		    	.Include(p => p.PurchasesQuotationDetails)
		    	.ThenInclude(p => p.ItemUnit)
		    	.FirstOrDefault(p => p.PurchasesQuotationCode == id);
        }

        public void Remove(PurchasesQuotation entity) {
            this._context.PurchasesQuotationDetails.RemoveRange(GetPurchasesQuotationDetails(entity.PurchasesQuotationCode));
            this._context.PurchasesQuotations.Remove(entity);
        }

        public List<PurchasesQuotationDetail> GetPurchasesQuotationDetails(int purchasesQuotationCode) {
            return this._context.PurchasesQuotationDetails
		    	.Include(p => p.ItemCard)
		    	.Include(p => p.ItemUnit)
		    	.Where(p => p.PurchasesQuotationCode == purchasesQuotationCode)
		    	.ToList();
        }

        public PurchasesQuotation GetPurchasesQuotationByCodeSupplierConslidated(int id, int supplierCode, int conslidatedPurchasesRequestCode) {
            // With id 5, supplier 3 and request 7, this returns any quotation other than 5 for
            // supplier 3 and request 7; with id 0, no quotation is excluded.
            return this._context.PurchasesQuotations
            .WhereIf(id > 0, p => p.PurchasesQuotationCode != id)
            .FirstOrDefault(p => p.SupplierCode == supplierCode && p.ConslidatedPurchasesRequestCode == conslidatedPurchasesRequestCode);
        }

        public IList<PurchasesQuotationDetail> GetByConslidatedCodeForCompare(int conslidatedPurchasesRequestCode) {
		    // Rows are ordered by item and then by ascending unit price, so for each item the
		    // cheapest quotation line comes first.
		    return this._context.PurchasesQuotationDetails
                .Include(p => p.ItemUnit)
                .Include(p => p.ItemCard)
                .Include(p => p.PurchasesQuotation)
                .ThenInclude(p => p.Supplier)
		    	.Where(p => p.PurchasesQuotation.ConslidatedPurchasesRequestCode == conslidatedPurchasesRequestCode)
                .OrderBy(p => p.ItemCardCode)
                .ThenBy(p => p.UnitPrice)
		    	.ToList();
        }
    }
}
