/*
 * Exercises the transaction type services end to end through the shared API host: each test
 * creates types, acts through a service via Call, and reads the result back through the same or a
 * related service. The tests cover audit fields kept across an edit, removal blocked for
 * predefined types, and per-user privileges where only selected rows keep their rights.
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
    /// <summary>Transaction types and the types each user may use.</summary>
    [Collection("api")]
    public class TransactionTypeTests : InventoryTest
    {
        public TransactionTypeTests(ApiHost host) : base(host) { }

        /// <summary>
        /// Passes TransactionTypeCode.Value, so a type without a code throws
        /// InvalidOperationException here rather than reaching the service.
        /// </summary>
        private int Remove(TransactionTypeDto type) => Call<ITransactionTypeAppService, int>(s => s.Remove(type.TransactionTypeCode.Value));

        [Fact]
        public void An_edited_type_keeps_its_creator()
        {
            var type = TransactionType(1, "Receipt");
            type.Name = "Purchase receipt";
            // The edit carries user 8 as modifier; the assertion below expects creator 7 to
            // survive it.
            type.Audit = CreateModifyDto.CreateFactory(8, DateTime.Now, CreateModifyDto.FillOptions.ModificationProperties);

            Call<ITransactionTypeAppService, int>(s => s.Save(type, type.TransactionTypeCode.Value));

            var saved = Call<ITransactionTypeAppService, TransactionTypeDto>(s => s.GetById(type.TransactionTypeCode.Value));
            Assert.Equal(("Purchase receipt", (int?)7, (int?)8), (saved.Name, saved.Audit.CreatedBy, saved.Audit.ModifiedBy));
        }

        [Fact]
        public void A_type_is_removed_unless_predefined()
        {
            var kept = TransactionType(1, "Opening");
            // Predefined status is set straight in the database, because the test needs the flag
            // without any service path to set it.
            Host.Sql(Database, $"UPDATE TransactionType SET IsPredefined = 1 WHERE TransactionTypeCode = {kept.TransactionTypeCode}");
            var removed = TransactionType(2, "Issue");

            Assert.Equal(1, Remove(removed));
            // The predefined type must be refused with CustomException, and it must still exist
            // afterwards.
            Assert.Throws<CustomException>(() => Remove(kept));
            // Sequence equality means exactly one type remains, the kept one.
            Assert.Equal(new int?[] { kept.TransactionTypeCode }, Call<ITransactionTypeAppService, IList<TransactionTypeDto>>(s => s.GetAll()).Select(x => x.TransactionTypeCode));
        }

        [Fact]
        public void Only_selected_types_are_granted_with_their_rights()
        {
            var receipt = TransactionType(1, "Receipt");
            var issue = TransactionType(2, "Issue");

            Call<ITransactionTypeUserPrivilegeAppService, int>(s => s.Save(new List<TransactionTypeUserPrivilegeDto>
            {
                new TransactionTypeUserPrivilegeDto { TransactionTypeCode = receipt.TransactionTypeCode.Value, SecurityUserCode = 5, IsSelected = true, ViewPrice = true },
                new TransactionTypeUserPrivilegeDto { TransactionTypeCode = issue.TransactionTypeCode.Value, SecurityUserCode = 5, CanEdit = true }
            }, 5));

            var types = Call<ITransactionTypeUserPrivilegeAppService, IList<TransactionTypeDto>>(s => s.Get(5));
            // Issue was sent with CanEdit true but unselected, and it comes back all false; its
            // rights are dropped rather than stored.
            Assert.Equal(new[] { (true, true, false), (false, false, false) }, types.Select(x => (x.IsSelected, x.ViewPrice, x.CanEdit)));
            // Only selected types count as granted to user 5.
            Assert.Equal(new int?[] { receipt.TransactionTypeCode }, Call<ITransactionTypeUserPrivilegeAppService, IList<TransactionTypeDto>>(s => s.GetTransactionTypeByUser(5)).Select(x => x.TransactionTypeCode));
            Assert.True(Call<ITransactionTypeUserPrivilegeAppService, TransactionTypeUserPrivilegeDto>(s => s.Get(receipt.TransactionTypeCode.Value, 5)).ViewPrice);
        }
    }
}
