/*
 * Carries a unit of measure's two names and audit stamps. The constructor sets Audit to an empty
 * object, and no validator is declared here.
 */
using FluentValidation;
namespace Models.Inventory
{
    public class ItemUnitDto
    {
        public int? ItemUnitCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        public CreateModifyDto Audit { get; set; }
        public ItemUnitDto()
        {
            Audit = new CreateModifyDto();
        }
    }
}
