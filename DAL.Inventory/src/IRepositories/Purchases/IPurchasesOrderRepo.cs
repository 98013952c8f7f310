/*
 * Declares data access for purchases orders: a search by optional supplier, consolidated request
 * and two date ranges, reads by id or by predicate, detail lines, an approval setting, signature
 * saving, a store transaction check and a batch add.
 */
namespace DAL.Inventory.IRepositories.Purchases
{
    using DAL.Inventory.Entities.Purchases;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    public interface IPurchasesOrderRepo<TPurchasesOrder> : IDisposable, IDomainRepository<TPurchasesOrder>
    {
        IEnumerable<TPurchasesOrder> GetAll(int? supplierCode, int? conslidatedPurchasesRequestCode, DateTime? fromPurchasesOrderDate, DateTime? toPurchasesOrderDate, DateTime? fromShipmentDate, DateTime? toShipmentDate);
        TPurchasesOrder GetById(int id);
        /// <summary>
        /// Returns IQueryable from an expression predicate, so the query is built, not run, until
        /// the result is enumerated.
        /// </summary>
        IQueryable<TPurchasesOrder> FindBy(Expression<Func<TPurchasesOrder, bool>> predicate);
        List<PurchasesOrderDetail> GetPurchasesOrderDetails(int purchasesOrderCode);
        bool GetIsPurchasesOrderNeedApprove();
        /// <summary>
        /// Takes the existing and the new entity together.
        /// </summary>
        void SavePurchasesOrderSignature(TPurchasesOrder entity, TPurchasesOrder newEntity);
        bool IsPurchasesOrderHasStoreTransactions(int purchasesOrderCode);
        void Add(List<TPurchasesOrder> entities);
    }
}
