/*
 * Holds the header of a stocktaking for one store and date, with its detail lines and the store
 * transactions tied to it. There is no constructor, so Audit and both lists start null.
 */
using System;
using System.Collections.Generic;

namespace Models.Inventory
{
    public class StocktakingMasterDto
    {
        public int? StocktakingMasterCode { get; set; }

        public int StoreCode { get; set; }

        public DateTime StocktakingDate { get; set; }

        public string StoreName { get; set; }

        public CreationDto Audit { get; set; }

        public List<StoreTransactionMasterDto> StoreTransactionMasters { get; set; }

        public List<StocktakingDetailDto> StocktakingDetails { get; set; }
        
    }
}
