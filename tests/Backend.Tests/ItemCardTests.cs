/*
 * Tests item cards through the app service. The first test reads back a card's default unit, unit
 * prices, barcode lookup and search results. It then saves the card as read with one changed price
 * and checks that units and the barcode are kept. The second test puts the card in use with two
 * receipts, then checks that a duplicate barcode, a changed expiry flag, a swapped default unit
 * and the removal of a used unit are each refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL.Inventory._IAppServices;
using DALTATO.Exceptions;
using Models.Inventory;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class ItemCardTests : InventoryTest
    {
        public ItemCardTests(ApiHost host) : base(host) { }

        [Fact]
        public void Item_cards_keep_units_barcodes_and_prices_are_found_and_save_back_as_read()
        {
            var card = Card("1", "B1");
            var code = card.ItemCardCode.Value;
            var piece = card.ItemCardUnit[0].ItemUnitCode;
            var box = card.ItemCardUnit[1].ItemUnitCode;

            // Unit 0 was saved as the default, so the piece comes back.
            Assert.Equal(piece, Call<IItemCardAppService, int>(s => s.GetDefaultItemUnitByCard(code)));
            // The third argument picks the price: with 3 the box's purchase price, 20, comes back,
            // and with 2 its sell price, 30.
            Assert.Equal(20, Call<IItemCardAppService, double>(s => s.GetItemCardUnitPrice(code, box, 3)));
            Assert.Equal(30, Call<IItemCardAppService, double>(s => s.GetItemCardUnitPrice(code, box, 2)));
            var byBarCode = Call<IItemCardAppService, ItemCardUnitBarCodeDto>(s => s.GetItemCardUnitByBarCode("B1"));
            Assert.Equal((code, piece), (byBarCode.ItemCardCode, byBarCode.ItemUnitCode));
            Card("2", "B2");
            // Only the last filter, the barcode, is set. "B2" matches the second card alone, and
            // the result carries its category.
            var found = Assert.Single(Call<IItemCardAppService, List<ItemCardDto>>(s => s.GetItemCard(null, null, null, null, null, null, "B2")));
            Assert.Equal(("Card 2", "Category"), (found.Name, found.ItemCategory.Name));

            // The card as read, with its lookups and units' navigations, saves back with a new price.
            var read = Call<IItemCardAppService, ItemCardDto>(s => s.GetById(code));
            read.ItemCardUnit.Single(u => u.ItemUnitCode == box).SellPrice = 33;
            Call<IItemCardAppService, int>(s => s.Save(read, code));
            var saved = Call<IItemCardAppService, ItemCardDto>(s => s.GetById(code));
            // Ordered by factor, the piece keeps 3 and the box has the new 33.
            Assert.Equal(new[] { 3.0, 33.0 }, saved.ItemCardUnit.OrderBy(u => u.Factor).Select(u => u.SellPrice));
            Assert.Equal("B1", Assert.Single(saved.ItemCardUnitBarCode).BarCode);
            Assert.Equal(2, Call<IItemCardAppService, List<ItemUnitDto>>(s => s.GetItemUnitByCard(code)).Count);
        }

        [Fact]
        public void A_card_in_use_keeps_its_expiry_flag_default_unit_and_used_units_and_barcodes_stay_unique()
        {
            var card = Card("1", "B1");
            var code = card.ItemCardCode.Value;
            var (store, type) = (Store(), TransactionType(1, "In"));
            Transaction(type, store, card, 5, 2);
            Transaction(type, store, new ItemCardDto { ItemCardCode = code, ItemCardUnit = { card.ItemCardUnit[1] } }, 1, 20);
            // Card "2" asks for barcode "B1", which card 1 already has, so its save throws.
            Assert.Equal("Bar Code Exist In Item Card", Assert.Throws<CustomException>(() => Card("2", "B1")).Message);

            // Each refusal reads the card fresh, applies one change and returns the message the
            // save throws, so the changes don't pile up.
            string Refusal(Action<ItemCardDto> change)
            {
                var read = Call<IItemCardAppService, ItemCardDto>(s => s.GetById(code));
                change(read);
                return Assert.Throws<CustomException>(() => Call<IItemCardAppService, int>(s => s.Save(read, code))).Message;
            }
            Assert.Equal("Can't change have expire date item cards have transactions", Refusal(c => { c.HaveExpireDate = true; c.ExpireAlarm = 3; }));
            // The tuple is evaluated before assignment, so the piece becomes (false, 12) and the
            // box (true, 1): the default unit and the factors are swapped.
            Assert.Equal("Can't change default unit, item card has transactions", Refusal(c => c.ItemCardUnit.ForEach(u => (u.IsDefault, u.Factor) = (!u.IsDefault, u.IsDefault ? 12 : 1))));
            // Removes the box, which the second receipt used.
            Assert.Equal("Can't delete unit has transactions or exist in another units", Refusal(c => c.ItemCardUnit.RemoveAll(u => u.Factor == 12)));
        }
    }
}
