/*
 * Five item natures numbered 1 to 5; an unset 0 matches none.
 */
namespace SharedKernel.Inventory
{
    public enum NatureItemType
    {
        RawMaterial = 1,
        StoreItem = 2, 
        ServiceItem=3,
        SemiFinish=4, 
        FinishProduct=5,

    }
}
