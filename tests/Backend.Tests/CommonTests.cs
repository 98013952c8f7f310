using System;
using System.Collections.Generic;
using System.Linq;
using BLL.Inventory._IAppServices;
using DAL.Inventory.ApplicationContext;
using Microsoft.Extensions.DependencyInjection;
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
            Assert.Empty(Common(s => s.GetAllNatureItem().Result));
            NatureItem(4);
            Host.Sql(Database, "INSERT INTO Recipe (RecipeCode, Name, Arabic_Name) VALUES (3, 'Bread', 'خبز')");

            Assert.Equal(new int?[] { 4 }, Common(s => s.GetAllNatureItem().Result).Select(n => n.NatureItemCode));
            var recipe = Assert.Single(Common(s => s.GetRecipe().Result));
            Assert.Equal((3, "Bread", "خبز"), (recipe.RecipeCode.Value, recipe.Name, recipe.Arabic_Name));
        }

        /// <summary>Call for the common lists, which keep no log data: the host's service, one scope per call.</summary>
        private TResult Common<TResult>(Func<ICommonAppService, TResult> call)
        {
            ConnectionManager.dbName = Database;
            ConnectionManager.logDbName = Database + "Log";
            ConnectionManager.SetAppConnectionString();
            using var scope = Host.Services.CreateScope();
            return call(scope.ServiceProvider.GetRequiredService<ICommonAppService>());
        }
    }
}
