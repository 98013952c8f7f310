/*
 * Three price kinds numbered 1 to 3; a default 0 names none.
 */
namespace SharedKernel.Inventory
{
    public enum ShownPriceType
    {
        
        Cost = 1,
        Sale = 2,
        Purchase = 3,

    }
}
