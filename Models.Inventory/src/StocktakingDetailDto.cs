/*
 * Holds one counted line of a stocktaking: an item in a unit, its book and actual balances and an
 * optional expiry date, linked to its header by StocktakingMasterCode.
 */
using System;

namespace Models.Inventory
{
    public class StocktakingDetailDto
    {
        public int StocktakingDetailCode { get; set; }

        public int StocktakingMasterCode { get; set; }

        public int ItemCode { get; set; }

        public int UnitCode { get; set; }

        public double BookBalance { get; set; }

        public double ActualBalance { get; set; }

        /// <summary>
        /// This is a plain settable value; nothing here derives it from BookBalance and
        /// ActualBalance.
        /// </summary>
        public double Difference { get; set; }

        public DateTime? ExpireDate { get; set; }

        public StocktakingMasterDto StocktakingMaster { get; set; }

        public ItemCardDto Item { get; set; }

        public ItemUnitDto Unit { get; set; }
    }
}
