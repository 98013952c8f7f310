/*
 * Carries an item category's two names and audit stamps. The validator requires both names, each
 * at most 250 characters.
 */
using FluentValidation;
using Models.Inventory.Resource;
namespace Models.Inventory
{
    public class ItemCategoryDto
    {
        public int? ItemCategoryCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        public CreateModifyDto Audit { get; set; }
        /// <summary>
        /// Audit starts as an empty object with all fields null, so it is never null on a new
        /// instance.
        /// </summary>
        public ItemCategoryDto()
        {
            Audit = new CreateModifyDto();
        }
    }

    public class ItemCategoryValidator : AbstractValidator<ItemCategoryDto>
    {
        public ItemCategoryValidator()
        {
            // A null or blank name fails with NameRequired, and a 300-character name fails with
            // NameExceededMaxLength.
            RuleFor(x => x.Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.NameRequired)
                .Length(0, 250)
                .WithMessage(InventoryCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(InventoryCommonRes.Arabic_NameRequired)
                .Length(0, 250)
                .WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);
        }
    }
}
