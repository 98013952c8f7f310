/*
 * Validates JournalFooterDto with FluentValidation: each line needs a debit or a credit in both
 * the plain and Eq columns, and nonzero currency, chart account and first cost center codes.
 */
using FluentValidation;
using Models.Inventory.Resource.GenerlLedger;
using SharedKernel.Inventory;

namespace Models.Inventory.GenerlLedger
{
    public class JournalFooterValidator : AbstractValidator<JournalFooterDto>
    {
        public JournalFooterValidator()
        {
            // NotEmpty rejects null and 0, so it is only applied when the line has no credit
            // amount.
            RuleFor(x => x.Debit).NotNull().NotEmpty().WithMessage(GenerlLedgerCommonRes.JournalFooterSameAccountsChartDebitCredit).When(x => x.Credit == null || x.Credit == 0).NotEqual(x => x.Credit).WithMessage(GenerlLedgerCommonRes.JournalFooterSameAccountsChartDebitCredit);
            // With EqCredit null or 0, EqDebit must be present and nonzero, and EqDebit must
            // always differ from EqCredit: 50 and 50 fails, 50 and 0 passes.
            RuleFor(x => x.EqDebit).NotNull().NotEmpty().WithMessage(GenerlLedgerCommonRes.JournalFooterSameAccountsChartDebitCredit).When(x => x.EqCredit == null || x.EqCredit == 0).NotEqual(x => x.EqCredit).
                WithMessage(GenerlLedgerCommonRes.JournalFooterSameAccountsChartDebitCredit);
            // CurrencyCode is an int, so NotNull always passes and 0 is the value rejected.
            RuleFor(x => x.CurrencyCode).NotNull().NotEmpty().NotEqual(0).WithMessage(GenerlLedgerCommonRes.JournalFooterCurrencyRequired);
            // The same zero check applies to the chart account code and the first cost center
            // code.
            RuleFor(x => x.AccountsChartCode).NotNull().NotEmpty().NotEqual(0).WithMessage(GenerlLedgerCommonRes.JournalFooterAccountsChartRequired);
            RuleFor(x => x.CostCenterChartCode1).NotNull().NotEmpty().NotEqual(0).WithMessage(GenerlLedgerCommonRes.JournalFooterCostCenterChartRequired);

        }
    }
}
