/*
 * Validates BanksAccountDto with FluentValidation and checks only AccountNumber.
 */
using FluentValidation;
using Models.Inventory.Resource.GenerlLedger;
using SharedKernel.Inventory;

namespace Models.Inventory.GenerlLedger
{
    public class BanksAccountValidator : AbstractValidator<BanksAccountDto>
    {

        public BanksAccountValidator()
        {
            // A null, empty or whitespace-only AccountNumber fails with the required message, and
            // one longer than PropertiesLengthFields._200_ fails the length rule.
            RuleFor(x => x.AccountNumber).NotNull().NotEmpty().WithMessage(GenerlLedgerCommonRes.AccountNumberRequired).Length(0,
                PropertiesLengthFields._200_).WithMessage(GenerlLedgerCommonRes.AccountNumberExceededMaxLength);
        }
    }
}
