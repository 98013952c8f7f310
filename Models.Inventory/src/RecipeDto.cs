/*
 * Carries a recipe's optional code, name and Arabic name, with no behavior.
 */
namespace Models.Inventory
{
    public class RecipeDto
    {
        public int? RecipeCode { get; set; }

        public string Name { get; set; }

        public string Arabic_Name { get; set; }
    }
}
