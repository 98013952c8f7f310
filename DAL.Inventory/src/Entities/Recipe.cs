/*
 * Names a recipe and lists its bills of materials; unlike most entities here, its code is a
 * nullable int.
 */
using System.Collections.Generic;

namespace DAL.Inventory.Entities
{
    public class Recipe
    {
        public int? RecipeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        public virtual ICollection<BillMaterial> BillMaterial { get; set; }
    }
}
