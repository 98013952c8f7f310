/*
 * Four indicator kinds numbered 1 to 4; a default 0 names none.
 */
namespace SharedKernel.Inventory
{
    public enum IndicatorType
    {
        Increase = 1,
        Decrease = 2, 
        Transfer=3,
        Operation=4,
    }
}
