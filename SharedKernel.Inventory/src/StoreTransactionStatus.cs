/*
 * Numbering starts at 0, so an unset status reads as Pending.
 */
namespace SharedKernel.Inventory
{
    public enum StoreTransactionStatus
    {
        Pending = 0,
        Approved = 1,
        Rejected = 2
    }
}
