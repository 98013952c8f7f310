/*
 * Models a stocktaking header for one store and date, mapped to Inv.StocktakingMaster. It holds
 * its detail lines and the store transactions that point back to it.
 */
using SharedKernel.Global.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.Inventory.Entities
{
    [Table("StocktakingMaster", Schema = "Inv")]
    public class StocktakingMaster
    {
        public int StocktakingMasterCode { get; set; }
        public int StoreCode { get; set; }
        public DateTime StocktakingDate { get; set; }

        public virtual Creation Audit { get; set; }
        public virtual Store Store {get;set;}
        public virtual ICollection<StoreTransactionMaster> StoreTransactionMasters { get; set; }
        public virtual ICollection<StocktakingDetail> StocktakingDetails { get; set; }

        public StocktakingMaster()
        {
            // Uses the Creation audit type rather than CreateModify, and sets it here so a new
            // header has one.
            Audit = new Creation();
        }
    }
}
