/*
 * Holds FluentValidation rules for a store transaction header: it needs at least one detail line,
 * plus a positive serial, type code and store code.
 */
using FluentValidation;
using Models.Inventory.Resource;
using System.Linq;

namespace Models.Inventory
{

    public class StoreTransactionMasterValidator : AbstractValidator<StoreTransactionMasterDto>
    {

        public StoreTransactionMasterValidator()
        {

            // Any() is called on StoreTransactionDetails only when the list is set; a missing list
            // fails this rule too.
            RuleFor(x => x.StoreTransactionDetails != null && x.StoreTransactionDetails.Any()).Equal(true).WithMessage(InventoryCommonRes.StoreTransactionDetailsRequired);

            // NotNull can never fail on these non-nullable ints, so GreaterThan(0) does the
            // checking. The default of 0 fails, while a serial of 7, for example, passes.
            RuleFor(x => x.StoreTransactionMasterSerial).NotNull().GreaterThan(0).WithMessage(InventoryCommonRes.StoreTransactionMasterSerialRequired);

            RuleFor(x => x.TransactionTypeCode).NotNull().GreaterThan(0).WithMessage(InventoryCommonRes.TransactionTypeCodeRequired);

            RuleFor(x => x.TransactionStoreCode).NotNull().GreaterThan(0).WithMessage(InventoryCommonRes.TransactionStoreCodeRequired);

        }

    }
}
