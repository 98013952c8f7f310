/*
 * Stores and loads purchase orders and their detail lines through an Entity Framework Core
 * context. Adds, edits, removals and status changes are only queued on the change tracker, because
 * no method here calls SaveChanges. Add, Edit and Remove handle the detail rows next to the master
 * row. Edit and Remove use GetPurchasesOrderDetails to find the stored lines to delete. The
 * repository disposes the context it was given, and any call made after Dispose fails because
 * _context is then null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL.Inventory.ApplicationContext;
using DAL.Inventory.Entities;
using DAL.Inventory.Entities.Purchases;
using DAL.Inventory.IRepositories.Purchases;
using DALTATO.ExtensionMethods;
using Microsoft.EntityFrameworkCore;

namespace DAL.Inventory.Repositories.Purchases
{
    public class PurchasesOrderRepo : IPurchasesOrderRepo<PurchasesOrder>
    {
        /// <summary>
        /// Every method shares this context, and Dispose sets it to null.
        /// </summary>
        private InventoryContext _context;

        public PurchasesOrderRepo(InventoryContext context)
        {

            _context = context;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The context is only released when disposing is true, and a second call finds _context
        /// null and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            if (_context == null)
                return;

            _context.Dispose();
            _context = null;
        }

        public void Add(PurchasesOrder entity)
        {
            // The detail lines are queued explicitly next to the master, and a null detail
            // collection makes AddRange throw.
            _context.PurchasesOrderDetails.AddRange(entity.PurchasesOrderDetails);
            _context.PurchasesOrders.Add(entity);
        }


        public void Add(List<PurchasesOrder> entities)
        {
            entities.ForEach(entity =>
            {
                _context.PurchasesOrderDetails.AddRange(entity.PurchasesOrderDetails);
                _context.PurchasesOrders.Add(entity);
            });
        }

        public void Edit(PurchasesOrder entity)
        {
            // Single throws when no stored order has this code, and the Audit is loaded so its
            // creation fields can be carried over.
            PurchasesOrder oldEntity = _context.PurchasesOrders.Include(x => x.Audit).Single(c => c.PurchasesOrderCode == entity.PurchasesOrderCode);
            // The stored creation date and creator are copied into the incoming audit so that
            // SetValues below keeps them instead of taking the caller's values.
            entity.Audit.CreationDate = oldEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = oldEntity.Audit.CreatedBy;

            // Details are replaced wholesale: every stored line for the order is deleted and every
            // incoming line is added, with no comparison.
            _context.PurchasesOrderDetails.RemoveRange(GetPurchasesOrderDetails(entity.PurchasesOrderCode));
            _context.PurchasesOrderDetails.AddRange(entity.PurchasesOrderDetails);

            // SetValues copies only scalar properties onto the tracked order, which is why the
            // details and the Audit are handled separately.
            _context.Entry(oldEntity).CurrentValues.SetValues(entity);
            _context.Entry(oldEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<PurchasesOrder> GetAll(
            int? supplierCode,
            int? conslidatedPurchasesRequestCode,

            DateTime? fromPurchasesOrderDate, DateTime? toPurchasesOrderDate,
            DateTime? fromShipmentDate, DateTime? toShipmentDate
            )
        {
            // Date bounds are inclusive, so a from and to of the same value keep orders dated
            // exactly that value. The query runs at once, and details come without ItemCard or
            // ItemUnit.
            return _context.PurchasesOrders
                        .Include(p => p.Supplier)
                        .Include(p => p.PurchasesOrderDetails)
                        .WhereIf(supplierCode.HasValue, p => p.SupplierCode == supplierCode)
                        .WhereIf(conslidatedPurchasesRequestCode.HasValue, p => p.ConslidatedPurchasesRequestCode == conslidatedPurchasesRequestCode)
                        .WhereIf(fromPurchasesOrderDate.HasValue, p => p.PurchasesOrderDate >= fromPurchasesOrderDate)
                        .WhereIf(toPurchasesOrderDate.HasValue, p => p.PurchasesOrderDate <= toPurchasesOrderDate)
                        .WhereIf(fromShipmentDate.HasValue, p => p.ShipmentDate >= fromShipmentDate)
                        .WhereIf(toShipmentDate.HasValue, p => p.ShipmentDate <= toShipmentDate)
                        .ToList();
        }



        public PurchasesOrder GetById(int id)
        {
            // PurchasesOrderDetails is included twice so that each line gets both ItemCard and
            // ItemUnit, and the method returns null when no order matches.
            return _context.PurchasesOrders.Include(p => p.Supplier)
                         .Include(p => p.PurchasesOrderDetails)
                         .ThenInclude(p => p.ItemCard)
                         .Include(p => p.PurchasesOrderDetails).ThenInclude(p => p.ItemUnit)
                         .FirstOrDefault(p => p.PurchasesOrderCode == id);
        }

        public void Remove(PurchasesOrder entity)
        {
            // Details are found by order code rather than taken from entity, so lines that were
            // never loaded on entity are deleted too.
            _context.PurchasesOrderDetails.RemoveRange(GetPurchasesOrderDetails(entity.PurchasesOrderCode));
            _context.PurchasesOrders.Remove(entity);
        }

        public List<PurchasesOrderDetail> GetPurchasesOrderDetails(int purchasesOrderCode)
        {
            return _context.PurchasesOrderDetails.Include(p => p.ItemCard).Include(p => p.ItemUnit).Where(p => p.PurchasesOrderCode == purchasesOrderCode).ToList();
        }

        public bool GetIsPurchasesOrderNeedApprove()
        {
            // A missing config row yields false, and a value that bool.Parse cannot read throws.
            dynamic result = _context.GetDynamicResult(("SELECT ConfigValue FROM ConfigParameter WHERE ConfigKey=N'PurIsPurchasesOrderNeedApprove'")).FirstOrDefault();
            return result != null && bool.Parse(result.ConfigValue);
        }

        /// <summary>
        /// Only entity is updated, while newEntity just supplies the four status values.
        /// </summary>
        public void SavePurchasesOrderSignature(PurchasesOrder entity, PurchasesOrder newEntity)
        {

            //Master
            entity.Status = newEntity.Status;
            entity.StatusDate = newEntity.StatusDate;
            entity.StatusBy = newEntity.StatusBy;
            entity.StatusComment = newEntity.StatusComment;

            // Attaching entity and flagging these four properties makes the update write only
            // these columns, and other changes on entity are not saved.
            _context.PurchasesOrders.Attach(entity);
            _context.Entry(entity).Property(x => x.Status).IsModified = true;
            _context.Entry(entity).Property(x => x.StatusDate).IsModified = true;
            _context.Entry(entity).Property(x => x.StatusBy).IsModified = true;
            _context.Entry(entity).Property(x => x.StatusComment).IsModified = true;

            //Details
            foreach (var item in entity.PurchasesOrderDetails)
            {
                // Each detail line gets the same status as its master.
                item.Status = newEntity.Status;
                item.StatusDate = newEntity.StatusDate;
                item.StatusBy = newEntity.StatusBy;
                item.StatusComment = newEntity.StatusComment;

                _context.PurchasesOrderDetails.Attach(item);
                _context.Entry(item).Property(x => x.Status).IsModified = true;
                _context.Entry(item).Property(x => x.StatusDate).IsModified = true;
                _context.Entry(item).Property(x => x.StatusBy).IsModified = true;
                _context.Entry(item).Property(x => x.StatusComment).IsModified = true;
            }
        }

        public bool IsPurchasesOrderHasStoreTransactions(int purchasesOrderCode)
        {
            // Returns true as soon as any store transaction master refers to this order.
            return _context.StoreTransactionMasters.Any(p => p.PurchasesOrderCode == purchasesOrderCode);
        }

        public IQueryable<PurchasesOrder> FindBy(System.Linq.Expressions.Expression<Func<PurchasesOrder, bool>> predicate)
        {
            // The query is returned unexecuted and without includes, so it must be enumerated
            // before the context is disposed.
            return _context.PurchasesOrders.Where(predicate);
        }
    }
}
