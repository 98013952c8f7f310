/*
 * Plain holder that pairs a lookup code with its display name and color.
 */
namespace Models.Inventory
{
    public class LookupDto
    {
        public int LookupCode { get; set; }

        public string LookupName { get; set; }

        public string Color { get; set; }
    }
}
