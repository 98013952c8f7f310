/*
 * Tests stock counts through IStocktakingAppService. Transactions first stock the books, then a
 * count is saved for some items. The book balances read afterwards must equal the counts, while
 * uncounted items keep their balances.
 */
using System.Collections.Generic;
using System.Linq;
using BLL.Inventory._IAppServices;
using DALTATO.Exceptions;
using Models.Inventory;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class StocktakingTests : InventoryTest
    {
        public StocktakingTests(ApiHost host) : base(host) { }

        [Fact]
        public void A_count_brings_the_books_to_the_counted_balances_both_ways()
        {
            var store = Store();
            var add = TransactionType(1, "Add");
            // Types 2 to 6 are made so that the type the count posts its movements with exists.
            for (var code = 2; code <= 6; code++)
                TransactionType(1, "Type " + code); // the count's own movements are of type 6
            var shortItem = Card("1", "B1");
            var overItem = Card("2", "B2");
            // 10 of the short item and 5 of the over item at 2 each; counting 7 and 8 means one
            // move down by 3 and one up by 3.
            Transaction(add, store, shortItem, 10, 2);
            Transaction(add, store, overItem, 5, 2);
            var boxedItem = Card("3", "B3");
            Transaction(add, store, boxedItem, 12, 1);
            // 12 singles plus one box of 12 give a book balance of 24 in the card's first unit.
            Transaction(add, store, boxedItem, 1, 12, unit: 1); // a box of 12: the same balance in the other unit

            Call<IStocktakingAppService, int>(s => s.Save(new StocktakingMasterDto
            {
                StoreCode = store.StoreCode.Value, StocktakingDate = Today, Audit = new CreationDto { CreatedBy = 7, CreationDate = Today },
                StocktakingDetails = new List<StocktakingDetailDto>
                {
                    new StocktakingDetailDto { ItemCode = shortItem.ItemCardCode.Value, UnitCode = shortItem.ItemCardUnit[0].ItemUnitCode, ActualBalance = 7 },
                    new StocktakingDetailDto { ItemCode = overItem.ItemCardCode.Value, UnitCode = overItem.ItemCardUnit[0].ItemUnitCode, ActualBalance = 8 }
                }
            }));

            var books = Call<IStocktakingAppService, List<StocktakingDetailDto>>(s => s.GetItems(store.StoreCode.Value, Today, null, null, null, null));
            // The boxed item was not counted, so its 24 stands beside the counted 7 and 8.
            Assert.Equal(new[] { 7.0, 8.0, 24.0 }, books.OrderBy(b => b.ItemCode).Select(b => b.BookBalance));
        }

        [Fact]
        public void A_missing_count_answers_that_it_does_not_exist()
        {
            // Both reading and removing an unknown count raise CustomException, not
            // ConflictException, with the same text.
            Assert.Equal("Stocktaking Not Exist", Assert.Throws<CustomException>(() => Call<IStocktakingAppService, StocktakingMasterDto>(s => s.GetById(99))).Message);
            Assert.Equal("Stocktaking Not Exist", Assert.Throws<CustomException>(() => Call<IStocktakingAppService, int>(s => s.Remove(99))).Message);
        }
    }
}
