/*
 * Declares reads for stocktaking: masters filtered by an optional store and date, one master by
 * id, and detail lines for a required store and date.
 */
namespace DAL.Inventory.IRepositories
{
    using DAL.Inventory.Entities;
    using SST.ArchitectureBase.IRepositories;
    using System;
    using System.Collections.Generic;

    public interface IStocktakingRepo<TStocktakingMaster> : IDisposable, IDomainRepository<TStocktakingMaster>
    {
        IEnumerable<StocktakingMaster> GetAll(int? storeCode, DateTime? stocktakingDate);
        StocktakingMaster GetById(int id);
        /// <summary>
        /// The store and date are required here, while the nature, category, group and type codes
        /// are optional.
        /// </summary>
        List<StocktakingDetail> GetItems(int storeCode, DateTime stocktakingDate, int? itemNatureCode, int? itemCategoryCode, int? itemGroupCode, int? itemTypeCode);
    }
}
