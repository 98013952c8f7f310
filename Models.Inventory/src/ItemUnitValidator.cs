/*
 * Requires ItemUnitDto's Name and Arabic_Name to be non-blank and at most 250 characters. Each
 * WithMessage covers only the validator just before it, so NotNull keeps the library's default
 * text.
 */
using FluentValidation;
using Models.Inventory.Resource;
using SharedKernel.Inventory;

namespace Models.Inventory
{
    public class ItemUnitValidator : AbstractValidator<ItemUnitDto>
    {
        public ItemUnitValidator()
        {
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.NameRequired).
            Length(0, 250).WithMessage(InventoryCommonRes.NameExceededMaxLength); 

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.Arabic_NameRequired).
           Length(0, 250).WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);
        }
    }
}
