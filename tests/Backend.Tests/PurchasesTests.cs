/*
 * Exercises the purchases quotation and order services in process through their app-service
 * interfaces. Two helpers build suppliers and quotations; quotations for one consolidated request
 * are compared; orders are saved, signed, edited and generated from chosen compare rows. The store
 * receipt balance against an order is also read. Refusals arrive as ConflictException with fixed
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL.Inventory._IAppServices;
using BLL.Inventory._IAppServices.Purchases;
using DALTATO.Exceptions;
using Models.Inventory;
using Models.Inventory.Purchases;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class PurchasesTests : InventoryTest
    {
        public PurchasesTests(ApiHost host) : base(host) { }

        /// <summary>
        /// Saves a new group and then a supplier in it with one contact, and returns the code that
        /// Save wrote back onto the supplier DTO; the group is saved first because its code, filled
        /// in the same way, is needed by the supplier.
        /// </summary>
        private int Supplier(string serial)
        {
            var group = new SupplierGroupDto { Name = "Group " + serial, Arabic_Name = "Group " + serial, Audit = Audit() };
            Call<ISupplierGroupAppService, int>(s => s.Save(group));
            var supplier = new SupplierDto
            {
                SupplierSerial = serial, Name = "Supplier " + serial, Arabic_Name = "Supplier " + serial, SupplierGroupCode = group.SupplierGroupCode.Value, IsActive = true, Audit = Audit(),
                SupplierContactData = new List<SupplierContactDataDto> { new SupplierContactDataDto { PersonName = "Contact", Phone1 = "1" } }
            };
            Call<ISupplierAppService, int>(s => s.Save(supplier));
            return supplier.SupplierCode.Value;
        }

        /// <summary>A quotation of one line per card, in the card's default unit, at the given prices.</summary>
        private PurchasesQuotationDto Quotation(int supplier, int conslidated, params (ItemCardDto Card, decimal Price)[] lines)
        {
            // Each line is 10 of the card's first unit, so TotalPrice is ten times the price, e.g.
            // 10 x 5 = 50; Save fills in the quotation's code, which callers read from the
            // returned DTO.
            var quotation = new PurchasesQuotationDto
            {
                SupplierCode = supplier, ConslidatedPurchasesRequestCode = conslidated, PurchasesQuotationDate = Today, ShipmentDate = Today.AddDays(7), Audit = Audit(),
                PurchasesQuotationDetails = lines.Select(l => new PurchasesQuotationDetailDto { ItemCardCode = l.Card.ItemCardCode.Value, ItemUnitCode = l.Card.ItemCardUnit[0].ItemUnitCode, Quantity = 10, UnitPrice = l.Price, TotalPrice = 10 * l.Price }).ToList()
            };
            Call<IPurchasesQuotationAppService, int>(s => s.Save(quotation));
            return quotation;
        }

        [Fact]
        public void Quotations_are_compared_cheapest_first_per_item_and_save_back_as_read()
        {
            var (one, two) = (Card("1", "B1"), Card("2", "B2"));
            var (a, b) = (Supplier("1"), Supplier("2"));
            // Two quotations share consolidated request 5; the third, with the cheapest price of
            // 1, is on request 6, so the compare for 5 must leave it out.
            var first = Quotation(a, 5, (one, 5), (two, 9));
            Quotation(b, 5, (one, 4), (two, 9));
            Quotation(b, 6, (one, 1));

            var compare = Call<IPurchasesQuotationAppService, IList<ComparePurchasesQuotationDetailDto>>(s => s.GetByConslidatedCodeForCompare(5));
            // Rows come card by card, cheapest first: for card one b's 4 beats a's 5, and for card
            // two both quote 9, so both rows are marked best, ties included.
            Assert.Equal(new[] { (one.ItemCardCode.Value, 4m, true), (one.ItemCardCode.Value, 5m, false), (two.ItemCardCode.Value, 9m, true), (two.ItemCardCode.Value, 9m, true) },
                compare.Select(c => (c.ItemCardCode, c.UnitPrice, c.IsBest)));
            // The first two rows carry their supplier loaded, b's "Supplier 2" ahead of a's
            // "Supplier 1" because b is cheaper.
            Assert.Equal(new[] { (b, "Supplier 2"), (a, "Supplier 1") }, compare.Take(2).Select(c => (c.SupplierCode, c.Supplier.Name)));

            // The quotation as read, with its lines' card and unit, saves back with a new price.
            var code = first.PurchasesQuotationCode.Value;
            var read = Call<IPurchasesQuotationAppService, PurchasesQuotationDto>(s => s.GetById(code));
            read.PurchasesQuotationDetails.Single(d => d.ItemCardCode == one.ItemCardCode).UnitPrice = 3;
            // Saving with a code updates the existing quotation instead of adding one.
            Call<IPurchasesQuotationAppService, int>(s => s.Save(read, code));
            var lines = Call<IPurchasesQuotationAppService, IList<PurchasesQuotationDetailDto>>(s => s.GetPurchasesQuotationDetails(code));
            // Ordered by card code, the edited line reads 3 and the untouched one keeps 9.
            Assert.Equal(new[] { 3m, 9m }, lines.OrderBy(l => l.ItemCardCode).Select(l => l.UnitPrice));
            // Supplier b has two quotations, one on each consolidated request; the other filters
            // are null.
            Assert.Equal(2, Call<IPurchasesQuotationAppService, IList<PurchasesQuotationDto>>(s => s.GetAll(b, null, null, null, null, null)).Count);
        }

        [Fact]
        public void Orders_are_saved_signed_saved_back_as_read_made_from_the_compare_and_balanced()
        {
            var (one, two) = (Card("1", "B1"), Card("2", "B2"));
            var (a, b) = (Supplier("1"), Supplier("2"));
            // One line of 10 at 2, total 20, not tied to any quotation.
            var order = new PurchasesOrderDto
            {
                SupplierCode = a, PurchasesOrderDate = Today, ShipmentDate = Today.AddDays(7), Audit = Audit(),
                PurchasesOrderDetails = new List<PurchasesOrderDetailDto> { new PurchasesOrderDetailDto { ItemCardCode = one.ItemCardCode.Value, ItemUnitCode = one.ItemCardUnit[0].ItemUnitCode, Quantity = 10, UnitPrice = 2, TotalPrice = 20 } }
            };
            Call<IPurchasesOrderAppService, int>(s => s.Save(order));
            var code = order.PurchasesOrderCode.Value;
            // A newly saved order reads back with status 1.
            Assert.Equal(1, Call<IPurchasesOrderAppService, PurchasesOrderDto>(s => s.GetById(code)).Status);

            // Signed back to not approved, the order as read saves back with a new quantity.
            Call<IPurchasesOrderAppService, int>(s => s.SavePurchasesOrderSignature(new PurchasesOrderSignatureDto { PurchasesOrderCode = code, Status = 0, StatusBy = 7, StatusDate = Today, StatusComment = "again" }));
            var read = Call<IPurchasesOrderAppService, PurchasesOrderDto>(s => s.GetById(code));
            // The signature sets the order's status to 0, and its comment shows up on the single
            // detail line.
            Assert.Equal((0, "again"), (read.Status, read.PurchasesOrderDetails.Single().StatusComment));
            read.PurchasesOrderDetails.Single().Quantity = 12;
            Call<IPurchasesOrderAppService, int>(s => s.Save(read, code));
            Assert.Equal(12m, Call<IPurchasesOrderAppService, IList<PurchasesOrderDetailDto>>(s => s.GetPurchasesOrderDetails(code)).Single().Quantity);
            // With no receipts yet, the whole edited quantity of 12 is still to be received, and
            // the line carries the card's English name.
            var balance = Call<IStoreTransactionAppService, List<StoreTransactionsBalanceByPurchasesOrderDto>>(s => s.GetStoreTransactionsBalanceByPurchasesOrderCode(code)).Single();
            Assert.Equal((12m, 0m, 12m, "Card 1"), (balance.ActualQuantity, balance.ReceivingQuantity, balance.RemainingQuantity, balance.ItemNameEn));

            // From the compare rows as read, one order per supplier of the chosen lines.
            Quotation(a, 5, (one, 5), (two, 8));
            var quotation = Quotation(b, 5, (one, 4), (two, 9));
            var compare = Call<IPurchasesQuotationAppService, IList<ComparePurchasesQuotationDetailDto>>(s => s.GetByConslidatedCodeForCompare(5));
            // Because compare rows are cheapest first per card, the first of each group picks b
            // for card one at 4 and a for card two at 8.
            var chosen = compare.GroupBy(c => c.ItemCardCode).Select(g => g.First()).ToList();
            Call<IPurchasesOrderAppService, int>(s => s.SaveFromCompare(new ComparePurchasesQuotationDto { ConslidatedPurchasesRequestCode = 5, PurchasesOrderDate = Today, Audit = Audit(), ComparePurchasesQuotationDetails = chosen }));
            // Both generated orders are filed under consolidated request 5; the expected tuples
            // put a before b, as the sort by supplier code gives here.
            var made = Call<IPurchasesOrderAppService, IList<PurchasesOrderDto>>(s => s.GetAll(null, 5, null, null, null, null)).OrderBy(o => o.SupplierCode).ToList();
            // Each supplier gets its own order holding only its chosen line: a has card two at 8,
            // b has card one at 4.
            Assert.Equal(new[] { (a, two.ItemCardCode.Value, 8m), (b, one.ItemCardCode.Value, 4m) }, made.Select(o => (o.SupplierCode, o.PurchasesOrderDetails.Single().ItemCardCode, o.PurchasesOrderDetails.Single().UnitPrice)));
            // b's order keeps a link to the quotation its line came from.
            Assert.Equal(quotation.PurchasesQuotationCode, made[1].PurchasesQuotationCode);
        }

        [Fact]
        public void A_second_quotation_per_supplier_a_compare_missing_an_item_and_edits_of_quoted_or_received_orders_are_refused()
        {
            var (one, two) = (Card("1", "B1"), Card("2", "B2"));
            var a = Supplier("1");
            Quotation(a, 5, (one, 5), (two, 8));
            // A supplier may quote only once per consolidated request, so a second quotation from
            // a on request 5 is refused.
            Assert.Equal("Duplicated Conslidated Purchases Request With Vendor", Assert.Throws<ConflictException>(() => Quotation(a, 5, (one, 4))).Message);
            var compare = Call<IPurchasesQuotationAppService, IList<ComparePurchasesQuotationDetailDto>>(s => s.GetByConslidatedCodeForCompare(5)).ToList();
            // Local builder over a's two compare rows; count decides how many of them are sent.
            ComparePurchasesQuotationDto Chosen(int count) => new ComparePurchasesQuotationDto { ConslidatedPurchasesRequestCode = 5, PurchasesOrderDate = Today, Audit = Audit(), ComparePurchasesQuotationDetails = compare.Take(count).ToList() };
            // Sending only card one leaves card two without a chosen supplier, which
            // SaveFromCompare refuses.
            Assert.Equal("Not All Items Were Selected", Assert.Throws<ConflictException>(() => Call<IPurchasesOrderAppService, int>(s => s.SaveFromCompare(Chosen(1)))).Message);
            Call<IPurchasesOrderAppService, int>(s => s.SaveFromCompare(Chosen(2)));

            // The quoted order takes a receipt of 4 of its 10; then neither its quotation nor the receipt lets it be edited.
            var order = Call<IPurchasesOrderAppService, IList<PurchasesOrderDto>>(s => s.GetAll(a, 5, null, null, null, null)).Single();
            var code = order.PurchasesOrderCode.Value;
            // An order made from a quotation cannot be saved again.
            Assert.Equal("purchases order not editable", Assert.Throws<ConflictException>(() => Call<IPurchasesOrderAppService, int>(s => s.Save(order, code))).Message);
            var store = Store();
            // A receipt into the store of 4 of card one at 5, posted against the order.
            var receipt = new StoreTransactionMasterDto
            {
                TransactionDate = Today, TransactionStoreCode = store.StoreCode.Value, TransactionTypeCode = TransactionType(1, "In").TransactionTypeCode.Value, AccountCode = store.AccountCode, PurchasesOrderCode = code, Audit = Audit(),
                StoreTransactionDetails = new List<StoreTransactionDetailDto> { new StoreTransactionDetailDto { StoreCode = store.StoreCode.Value, ItemCode = one.ItemCardCode.Value, UnitCode = one.ItemCardUnit[0].ItemUnitCode, Quantity = 4, UnitPrice = 5 } }
            };
            Call<IStoreTransactionAppService, int>(s => s.Save(receipt));
            var balance = Call<IStoreTransactionAppService, List<StoreTransactionsBalanceByPurchasesOrderDto>>(s => s.GetStoreTransactionsBalanceByPurchasesOrderCode(code)).OrderBy(b => b.ItemCode);
            // Card one has 10 ordered, 4 received and 6 left; card two is untouched at 10, 0 and
            // 10.
            Assert.Equal(new[] { (10m, 4m, 6m), (10m, 0m, 10m) }, balance.Select(b => (b.ActualQuantity, b.ReceivingQuantity, b.RemainingQuantity)));
            // With both a quotation and a receipt behind it, the receipt message is the one
            // raised, so that check is made before the quotation one.
            Assert.Equal("purchases order has store transactions", Assert.Throws<ConflictException>(() => Call<IPurchasesOrderAppService, int>(s => s.Save(order, code))).Message);
        }
    }
}
