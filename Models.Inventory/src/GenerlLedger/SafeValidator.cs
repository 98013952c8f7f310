/*
 * Validates SafeDto's English and Arabic names with FluentValidation.
 */
using FluentValidation;
using Models.Inventory.Resource.GenerlLedger;
using SharedKernel.Inventory;
using Models.Inventory.Resource;

namespace Models.Inventory.GenerlLedger
{
    public class SafeValidator : AbstractValidator<SafeDto>
    {
        public SafeValidator()
        {
            // Each name must be non-null, not empty or whitespace, and no longer than its maximum
            // in PropertiesLengthFields; the Arabic name's rule starts on this same line.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.NameRequired).Length(0,
                PropertiesLengthFields.NameMaxLength).WithMessage(InventoryCommonRes.NameExceededMaxLength); RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.Arabic_NameRequired).Length(0,
                PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);
        }
    }
}
