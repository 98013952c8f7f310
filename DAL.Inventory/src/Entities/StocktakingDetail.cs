/*
 * Records one counted line of a stocktaking, with the item and unit, the book and actual balances,
 * their difference and an optional expiry date, under a StocktakingMaster.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.Inventory.Entities
{
    /// <summary>
    /// Maps to Inv.StocktakingDetail, and the MasterTable attribute names Inv.StocktakingMaster as
    /// its header table.
    /// </summary>
    [Table("StocktakingDetail", Schema = "Inv")]
    [MasterTable("StocktakingMaster", "Inv")]
    public class StocktakingDetail
    {
        public int StocktakingDetailCode { get; set; }
        public int StocktakingMasterCode { get; set; }
        public int ItemCode { get; set; }
        public int UnitCode { get; set; }
        public double BookBalance { get; set; }
        public double ActualBalance { get; set; }
        /// <summary>
        /// Difference is a stored value; nothing in this class computes it from the two balances.
        /// </summary>
        public double Difference { get; set; }
        public DateTime? ExpireDate { get; set; }

        public virtual StocktakingMaster StocktakingMaster { get; set; }
        public virtual ItemCard Item { get; set; }
        public virtual ItemUnit Unit { get; set; }
    }
}
