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
            RuleFor(x => x.JournalFooters.Sum(y=>y.EqCredit)).NotNull().NotEmpty().Equal(x => x.JournalFooters.Sum(y=>y.EqDebit)).WithMessage(GenerlLedgerCommonRes.JournalEntryNotBalanced);
            // The doubles are compared exactly, so a gap from rounding fails the check.
            RuleFor(x => x.EqTotalCredit).NotNull().NotEmpty().Equal(x => x.EqTotalDebit).WithMessage(GenerlLedgerCommonRes.JournalEntryNotBalanced);

        }
    }
}
