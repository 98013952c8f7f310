/*
 * Records only the creator and creation time. CreateFactory sets both from its arguments, and a
 * directly built instance leaves both null.
 */
using SharedKernel.Inventory;
using System;
namespace Models.Inventory
{
    public class CreationDto
    {
        public int? CreatedBy { get; set; }

        public DateTime? CreationDate { get; set; }
        public static CreationDto CreateFactory(int actionBy, DateTime actionDate)
        {
            return new CreationDto() { CreatedBy = actionBy, CreationDate = actionDate };
        }
    }
}
