/*
 * Three target kinds numbered from 1, so a default 0 matches none.
 */
namespace SharedKernel.Inventory
{
    public enum CashTransactionTargetType
    {
        Customer = 1,
        Vendor = 2, 
        AccountNO=3,
    }
}
