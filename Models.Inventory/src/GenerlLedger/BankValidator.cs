/*
 * Validates a BankDto with FluentValidation, requiring both names and capping each at its
 * configured maximum length, with messages taken from shared resources.
 */
using FluentValidation;
using Models.Inventory.Resource;
using SharedKernel.Inventory;

namespace Models.Inventory.GenerlLedger
{
    public class BankValidator : AbstractValidator<BankDto>
    {
        public BankValidator()
        {
            // WithMessage attaches only to the rule just before it, so NotNull keeps
            // FluentValidation's default message, and a minimum of 0 leaves only the upper bound
            // in force.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.NameRequired)
              .Length(0, PropertiesLengthFields.NameMaxLength).WithMessage(InventoryCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(InventoryCommonRes.Arabic_NameRequired)
              .Length(0, PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(InventoryCommonRes.Arabic_NameExceededMaxLength);
        }
    }
}
