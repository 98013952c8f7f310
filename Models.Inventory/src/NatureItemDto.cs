/*
 * Carries a nature item's optional code, name and Arabic name, with no behavior.
 */
namespace Models.Inventory
{
    public class NatureItemDto
    {
        public int? NatureItemCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }
    }
}
