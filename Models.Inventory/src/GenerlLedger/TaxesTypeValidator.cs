/*
 * Validates TaxesTypeDto's names the same way SafeValidator does and requires a positive TaxValue.
 */
using FluentValidation;
using Models.Inventory.Resource.GenerlLedger;
using SharedKernel.Inventory;
using Models.Inventory.Resource;

namespace Models.Inventory.GenerlLedger
{
    public  class TaxesTypeValidator : AbstractValidator<TaxesTypeDto>
    {
        public TaxesTypeValidator()
        {
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.NameRequired).Length(0,
                PropertiesLengthFields.NameMaxLength).WithMessage(InventoryCommonRes.NameExceededMaxLength); RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.Arabic_NameRequired).Length(0,
                PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);
            // TaxValue is a float, so NotNull never fails; GreaterThan(0) rejects zero and
            // negatives, so 0 fails and 0.5 passes, each with its own message.
            RuleFor(x => x.TaxValue).NotNull().WithMessage(InventoryCommonRes.TaxValueRequired).GreaterThan(0).WithMessage(InventoryCommonRes.TaxValueMuntGraterThanZero);

        }
    }
}
