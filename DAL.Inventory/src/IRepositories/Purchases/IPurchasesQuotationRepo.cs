/*
 * Declares data access for purchases quotations: a search shaped like the purchases order one,
 * reads by id, and a lookup requiring id, supplier and consolidated request code together. It also
 * returns detail lines for comparison and per quotation.
 */
namespace DAL.Inventory.IRepositories.Purchases
{
    using Entities.Purchases;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public interface IPurchasesQuotationRepo<TPurchasesQuotation> : IDisposable, IDomainRepository<TPurchasesQuotation>
    {
        IEnumerable<TPurchasesQuotation> GetAll(int? supplierCode, int? conslidatedPurchasesRequestCode, DateTime? fromPurchasesQuotationDate, DateTime? toPurchasesQuotationDate, DateTime? fromShipmentDate, DateTime? toShipmentDate);
        TPurchasesQuotation GetById(int id);
        TPurchasesQuotation GetPurchasesQuotationByCodeSupplierConslidated(int id, int supplierCode, int conslidatedPurchasesRequestCode);
        /// <summary>
        /// Returns detail lines, not headers, for one consolidated request code, as an IList.
        /// </summary>
        IList<PurchasesQuotationDetail> GetByConslidatedCodeForCompare(int conslidatedPurchasesRequestCode);

        List<PurchasesQuotationDetail> GetPurchasesQuotationDetails(int purchasesQuotationCode);
    }
}
