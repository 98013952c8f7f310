/*
 * Checks the common inventory lookups against rows written directly by SQL. Nature items start
 * empty, and after one nature item and one recipe are inserted, each list holds exactly that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL.Inventory._IAppServices;
using Models.Inventory;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class CommonTests : InventoryTest
    {
        public CommonTests(ApiHost host) : base(host) { }

        [Fact]
        public void Nature_items_and_recipes_are_listed_as_the_erp_holds_them()
        {
            // .Result waits for the service's task inside the call, before Call disposes the
            // scope.
            Assert.Empty(Call<ICommonAppService, IList<NatureItemDto>>(s => s.GetAllNatureItem().Result));
            NatureItem(4);
            Host.Sql(Database, "INSERT INTO Recipe (RecipeCode, Name, Arabic_Name) VALUES (3, 'Bread', 'خبز')");

            Assert.Equal(new int?[] { 4 }, Call<ICommonAppService, IList<NatureItemDto>>(s => s.GetAllNatureItem().Result).Select(n => n.NatureItemCode));
            var recipe = Assert.Single(Call<ICommonAppService, IList<RecipeDto>>(s => s.GetRecipe().Result));
            // Comparing tuples checks the code and both names in one assertion.
            Assert.Equal((3, "Bread", "خبز"), (recipe.RecipeCode.Value, recipe.Name, recipe.Arabic_Name));
        }
    }
}
