/*
 * Records who created or last modified a record and when. Every field is nullable, so either pair
 * can stay unset.
 */
using SharedKernel.Inventory;
using System;
namespace Models.Inventory
{
    public class CreateModifyDto
    {
        public enum FillOptions
        {
            CreationProperties, ModificationProperties
        }

        public int? CreatedBy { get; set; }

        public DateTime? CreationDate { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModificationDate { get; set; }

        /// <summary>
        /// The fill option picks which pair is set and the other pair stays null. A value outside
        /// the enum, such as (FillOptions)5, gives an object with all four fields null.
        /// </summary>
        public static CreateModifyDto CreateFactory(int actionBy, DateTime actionDate, FillOptions fillOption)
        {
            switch (fillOption)
            {
                case CreateModifyDto.FillOptions.CreationProperties:
                    return new CreateModifyDto() { CreatedBy = actionBy, CreationDate = actionDate };
                case CreateModifyDto.FillOptions.ModificationProperties:
                    return new CreateModifyDto() { ModifiedBy = actionBy, ModificationDate = actionDate };
                default:
                    return new CreateModifyDto();
            }
        }
    }
}
