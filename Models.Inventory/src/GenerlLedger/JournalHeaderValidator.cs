using FluentValidation;
using Models.Inventory.Resource.GenerlLedger;
using System.Linq;

namespace Models.Inventory.GenerlLedger
{
    /// <summary>
    /// Checks that a journal entry balances.
    /// </summary>
    public class JournalHeaderValidator : AbstractValidator<JournalHeaderDto>
    {

        public JournalHeaderValidator()
        {
            // The credits 60 and 40 give 100, which must equal the summed EqDebit, and a total of
            // 0 fails NotEmpty.
            RuleFor(x => System.Convert.ToDecimal(x.JournalFooters.Sum(y=>y.EqCredit))).NotNull().NotEmpty().Equal(x => System.Convert.ToDecimal(x.JournalFooters.Sum(y=>y.EqDebit))).WithMessage(GenerlLedgerCommonRes.JournalEntryNotBalanced);
            // The doubles are compared as decimals, so a gap from rounding does not fail the check.
            RuleFor(x => System.Convert.ToDecimal(x.EqTotalCredit)).NotNull().NotEmpty().Equal(x => System.Convert.ToDecimal(x.EqTotalDebit)).WithMessage(GenerlLedgerCommonRes.JournalEntryNotBalanced);

        }
    }
}
