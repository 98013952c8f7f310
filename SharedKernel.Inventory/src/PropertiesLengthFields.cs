/*
 * Read-only static integer limits, fixed at initialisation: two of 150, then 200 and 500.
 */
namespace SharedKernel.Inventory
{
    public static class PropertiesLengthFields
    {

        public static int NameMaxLength { get; } = 150; 
        
        public static int Arabic_NameMaxLength { get; } = 150;

        public static int _200_ { get; } = 200;

        public static int _500_ { get; } = 500;


    }
}
