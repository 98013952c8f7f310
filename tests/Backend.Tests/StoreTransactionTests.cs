/*
 * Tests the store-transaction service end to end through the API host: they post receipts, issues
 * and operations, sign them with status 1 (approve), 2 (refuse) or 0, and read back status,
 * balances, weighted costs, expiry dates and journal rows. Service calls go through the base
 * class's Call, and Host.Sql reads or writes tables directly to switch configuration, seed rows or
 * mark journals as synced. Each test first creates its card and store through base helpers.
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
    /// <summary>Store transactions, their approval, balances, costs and expiry dates.</summary>
    [Collection("api")]
    public class StoreTransactionTests : InventoryTest
    {
        public StoreTransactionTests(ApiHost host) : base(host) { }

        /// <summary>
        /// Asks for the balance as of Today in the given unit of the card, passing null for the
        /// second argument.
        /// </summary>
        private double Balance(ItemCardDto card, StoreDto store, int unit) =>
            Call<IStoreTransactionAppService, double>(s => s.GetItemBalance(Today, null, card.ItemCardCode.Value, unit, store.StoreCode.Value));

        /// <summary>
        /// Signs the transaction with the given status as user 9 on Today and returns the service's
        /// result, which the tests only require to be positive. The signer 9 differs from the 7
        /// that plain saving stamps, so assertions can tell who approved.
        /// </summary>
        private int Sign(StoreTransactionMasterDto transaction, byte status) =>
            Call<IStoreTransactionAppService, int>(s => s.SaveStoreTransactionSignature(new StoreTransactionSignatureDto
            {
                StoreTransactionMasterCode = transaction.StoreTransactionMasterCode.Value, TransactionStatus = status, TransactionStatusBy = 9, TransactionStatusDate = Today
            }));

        /// <summary>Saves a transaction pending, with store approval switched on.</summary>
        private StoreTransactionMasterDto Pending(TransactionTypeDto type, StoreDto store, ItemCardDto card, double quantity, double unitPrice)
        {
            // Approval is switched on only while this one transaction is saved. The finally block
            // removes the key even if saving throws, so later saves in any test approve at once.
            Host.Sql("dbo", "INSERT OR REPLACE INTO ConfigParameter VALUES ('InvTransStoreNeedApprove', 'true')");
            try
            {
                return Transaction(type, store, card, quantity, unitPrice);
            }
            finally
            {
                Host.Sql("dbo", "DELETE FROM ConfigParameter WHERE ConfigKey = 'InvTransStoreNeedApprove'");
            }
        }

        /// <summary>
        /// Re-reads the transaction by its code so assertions see stored state rather than the DTO
        /// that was sent.
        /// </summary>
        private StoreTransactionMasterDto Get(StoreTransactionMasterDto transaction) =>
            Call<IStoreTransactionAppService, StoreTransactionMasterDto>(s => s.GetById(transaction.StoreTransactionMasterCode.Value));

        [Fact]
        public void Saving_approves_at_once_stamped_by_the_creator()
        {
            var card = Card();
            var receipt = Transaction(TransactionType(1, "Receipt"), Store(), card, 10, 5);

            var saved = Get(receipt);
            // With no approval switch, saving sets status 1, and both master and detail carry 7 as
            // approver, with the approval date equal to the creation date.
            Assert.Equal(((byte)1, (int?)7, receipt.Audit.CreationDate), (saved.TransactionStatus, saved.TransactionStatusBy, saved.TransactionStatusDate));
            Assert.Equal(7, saved.StoreTransactionDetails.Single().TransactionStatusBy);
        }

        [Fact]
        public void Approving_a_pending_issue_books_its_journal_and_takes_its_stock()
        {
            var card = Card();
            var store = Store();
            Transaction(TransactionType(1, "Receipt"), store, card, 40, 2);
            var issue = Pending(TransactionType(2, "Issue"), store, card, 40, 2);

            // Approval is what moves the stock: 40 received minus 40 issued leaves a balance of 0.
            Assert.True(Sign(issue, 1) > 0);

            Assert.Equal(((byte)1, (int?)9), (Get(issue).TransactionStatus, Get(issue).TransactionStatusBy));
            Assert.Equal(0, Balance(card, store, card.ItemCardUnit[0].ItemUnitCode));
            // The debit and credit lines are joined into text and ordered by LineType, so C comes
            // before D. Each amount is 40 × 2 = 80.
            var journal = Host.Sql(Database, $"SELECT LineType || ' ' || AccountCode || ' ' || Amount FROM SyncJournals WHERE StoreTransactionMasterCode = {issue.StoreTransactionMasterCode} ORDER BY LineType");
            Assert.Equal(new object[] { "C ACC-1 80.0", "D ACC-1 80.0" }, journal);
        }

        [Fact]
        public void Synced_journals_stay_through_signing_editing_and_removing_their_transaction()
        {
            var card = Card();
            var store = Store();
            var issueType = TransactionType(2, "Issue");
            Transaction(TransactionType(1, "Receipt"), store, card, 57, 2);
            var edited = Pending(issueType, store, card, 20, 2);
            var removed = Pending(issueType, store, card, 20, 2);
            Sign(edited, 1);
            Sign(removed, 1);
            // Every journal row is marked synced here, so the counts below show whether any synced
            // row is deleted or rewritten.
            Host.Sql(Database, "UPDATE SyncJournals SET IsSynced = 1");
            const string synced = "SELECT 1 FROM SyncJournals WHERE IsSynced = 1";

            // Signing with 0 undoes both approvals; the synced count must still be 6 afterwards.
            Sign(edited, 0);
            Sign(removed, 0);
            Assert.Equal(6, Host.Sql(Database, synced).Count);
            // Editing one transaction and removing the other must also leave all six synced rows
            // in place.
            Call<IStoreTransactionAppService, int>(s => s.Save(Get(edited), edited.StoreTransactionMasterCode.Value));
            Call<IStoreTransactionAppService, int>(s => s.Remove(removed.StoreTransactionMasterCode.Value));
            Assert.Equal(6, Host.Sql(Database, synced).Count);
        }

        [Fact]
        public void An_edit_that_approves_books_its_journal_against_the_transaction()
        {
            var card = Card();
            var store = Store();
            Transaction(TransactionType(1, "Receipt"), store, card, 57, 2);
            var issue = Pending(TransactionType(2, "Issue"), store, card, 40, 2);

            // By this point Pending has already switched approval off, so re-saving the pending
            // issue approves it.
            Call<IStoreTransactionAppService, int>(s => s.Save(Get(issue), issue.StoreTransactionMasterCode.Value));

            Assert.Equal(1, Get(issue).TransactionStatus);
            // The approving edit books exactly two journal rows for this transaction, the same
            // pair that approval by signing produces.
            Assert.Equal(2, Host.Sql(Database, $"SELECT 1 FROM SyncJournals WHERE StoreTransactionMasterCode = {issue.StoreTransactionMasterCode}").Count);
        }

        [Fact]
        public void Refusing_a_pending_receipt_adds_nothing()
        {
            var card = Card();
            var store = Store();
            var receipt = Pending(TransactionType(1, "Receipt"), store, card, 10, 5);

            // Status 2 refuses the receipt, so its 10 units never reach the balance.
            Assert.True(Sign(receipt, 2) > 0);

            Assert.Equal(2, Get(receipt).TransactionStatus);
            Assert.Equal(0, Balance(card, store, card.ItemCardUnit[0].ItemUnitCode));
        }

        [Fact]
        public void Balance_counts_receipts_less_issues_in_the_asked_unit()
        {
            var card = Card();
            var store = Store();
            Transaction(TransactionType(1, "Receipt"), store, card, 30, 2);
            Transaction(TransactionType(2, "Issue"), store, card, 6, 2);

            // 30 − 6 leaves 24 in the first unit. The assertion of 2 in the second unit implies
            // that this unit holds 12 of the first.
            Assert.Equal(2, Balance(card, store, card.ItemCardUnit[1].ItemUnitCode));
        }

        [Fact]
        public void An_issue_larger_than_the_stock_is_refused()
        {
            var card = Card();
            var store = Store();
            Transaction(TransactionType(1, "Receipt"), store, card, 5, 2);

            // Issuing 6 against a balance of 5 fails at save time with a CustomException.
            var error = Assert.Throws<CustomException>(() => Transaction(TransactionType(2, "Issue"), store, card, 6, 2));
            Assert.Contains("Balance Does Not Exist", error.Message);
        }

        [Fact]
        public void Weighted_average_cost_is_kept_per_date_for_the_asked_unit()
        {
            var card = Card();
            var store = Store();
            var receipt = TransactionType(1, "Receipt");
            Transaction(receipt, store, card, 10, 5);
            Transaction(TransactionType(2, "Issue"), store, card, 5, 5);
            var last = Transaction(receipt, store, card, 10, 7);

            // HandleOldStoreTransactions returns nothing, so the lambda returns 0 to fit Call's
            // result type.
            Call<IStoreTransactionAppService, int>(s => { s.HandleOldStoreTransactions(Get(last)); return 0; });

            // The expected 72 fits an average over the receipts only: (10×5 + 10×7) / 20 = 6 per
            // first unit, and 6 × 12 = 72 in the second unit. The issue of 5 does not shift the
            // figure.
            Assert.Equal(72, Call<IStoreTransactionAppService, double>(s => s.GetItemWeightedAverageCost(Today, card.ItemCardCode.Value, store.StoreCode.Value, card.ItemCardUnit[1].ItemUnitCode)));
        }

        [Fact]
        public void An_operation_is_refused_when_any_raw_material_is_short_of_what_its_bill_needs()
        {
            var product = Card("5", "B5");
            var first = Card("1", "B1");
            var last = Card("3", "B3");
            var store = Store();
            // NatureItemCode is set to 1 on the second raw material only. The Recipe row is
            // inserted directly, before the bill that refers to RecipeCode 1.
            Host.Sql(Database, $"UPDATE ItemCard SET NatureItemCode = 1 WHERE ItemCardCode = {last.ItemCardCode}");
            Host.Sql(Database, "INSERT INTO Recipe (RecipeCode, Name, Arabic_Name) VALUES (1, 'Recipe', 'Recipe')");
            // The bill says one product needs 2 of the first card and 1 of the last.
            Call<IBillMaterialAppService, int>(s => s.Save(new BillMaterialDto
            {
                SerialNo = 1, Date = Today, ItemCardCode = product.ItemCardCode.Value, ItemUnitCode = product.ItemCardUnit[0].ItemUnitCode, Quantity = 1, RecipeCode = 1, IsActive = true, Audit = Audit(),
                BillMaterialItemContent = new List<BillMaterialItemContentDto>
                {
                    new BillMaterialItemContentDto { ItemCardCode = first.ItemCardCode.Value, ItemUnitCode = first.ItemCardUnit[0].ItemUnitCode, Quantity = 2 },
                    new BillMaterialItemContentDto { ItemCardCode = last.ItemCardCode.Value, ItemUnitCode = last.ItemCardUnit[0].ItemUnitCode, Quantity = 1 }
                }
            }));
            var receipt = TransactionType(1, "Receipt");
            Transaction(receipt, store, first, 6, 2);
            Transaction(receipt, store, last, 100, 2);

            // An operation of 5 products needs 5 × 2 = 10 of the first material but only 6 were
            // received. The 100 of the last material covers its 5, so the shortage of the first
            // material alone triggers the refusal.
            var error = Assert.Throws<CustomException>(() => Transaction(TransactionType(4, "Operation"), store, product, 5, 2));
            Assert.Equal("Operation Balance Not Equal Operation Quantity", error.Message);
        }

        [Fact]
        public void Only_expire_dates_with_stock_left_are_available()
        {
            var card = Card(haveExpireDate: true);
            var store = Store();
            var receipt = TransactionType(1, "Receipt");
            // Two lots are received with different expiry dates: 10 at one month ahead and 5 at
            // two months ahead.
            Transaction(receipt, store, card, 10, 2, Today.AddMonths(1));
            Transaction(receipt, store, card, 5, 2, Today.AddMonths(2));
            // Issuing all 5 from the later lot empties that expiry date.
            Transaction(TransactionType(2, "Issue"), store, card, 5, 2, Today.AddMonths(2));

            // Only the one-month date still holds stock, so it is the only date returned.
            Assert.Equal(new[] { Today.AddMonths(1) }, Call<IStoreTransactionAppService, List<DateTime>>(s => s.GetItemAvailableExpireDates(Today, card.ItemCardCode.Value, store.StoreCode.Value)));
        }
    }
}
