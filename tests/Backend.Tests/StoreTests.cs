/*
 * Tests the store service in process. It covers audit fields on edit, removal down the store tree
 * and serial numbering under a parent. It also checks that saving a user's store privileges
 * replaces the old ones.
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
    /// <summary>Stores, their levels, and the stores each user may use.</summary>
    [Collection("api")]
    public class StoreTests : InventoryTest
    {
        public StoreTests(ApiHost host) : base(host) { }

        /// <summary>
        /// Makes a store under parent, copying its cost center and account, and returns the DTO
        /// whose StoreCode Save filled in.
        /// </summary>
        private StoreDto Child(StoreDto parent, string serial)
        {
            var store = new StoreDto { StoreSerial = serial, Name = serial, Arabic_Name = serial, ParentId = parent.StoreCode, CostCenterCode = parent.CostCenterCode, AccountCode = parent.AccountCode, Audit = Audit() };
            Call<IStoreAppService, int>(s => s.Save(store));
            return store;
        }

        private IList<StoreDto> All() => Call<IStoreAppService, IList<StoreDto>>(s => s.GetAll());

        [Fact]
        public void An_edited_store_keeps_its_creator()
        {
            var store = Store();
            store.Name = "Main";
            // Only the modification fields are filled, by user 8, so the save must not overwrite
            // the creator.
            store.Audit = CreateModifyDto.CreateFactory(8, DateTime.Now, CreateModifyDto.FillOptions.ModificationProperties);

            Call<IStoreAppService, int>(s => s.Save(store, store.StoreCode.Value));

            var saved = Call<IStoreAppService, StoreDto>(s => s.GetById(store.StoreCode.Value));
            // The name and modifier change while CreatedBy stays 7, the creator recorded when the
            // store was first saved.
            Assert.Equal(("Main", (int?)7, (int?)8), (saved.Name, saved.Audit.CreatedBy, saved.Audit.ModifiedBy));
        }

        [Fact]
        public void Removing_a_store_removes_the_stores_below_it()
        {
            var parent = Store("3");
            // Builds three levels, 3, its child 3-1 and grandchild 3-1-1, while store 4 is
            // unrelated.
            Child(Child(parent, "3-1"), "3-1-1");
            var other = Store("4");

            Call<IStoreAppService, int>(s => s.Remove(parent.StoreCode.Value));

            // Removing 3 takes both levels below it, leaving only 4.
            Assert.Equal(new int?[] { other.StoreCode }, All().Select(x => x.StoreCode));
        }

        [Fact]
        public void The_next_serial_follows_the_last_child_and_a_taken_serial_is_refused()
        {
            var parent = Store("3");
            Child(parent, "3-1");

            // With child 3-1 present, the next serial under 3 raises the last part: 3-2.
            Assert.Equal("3-2", Call<IStoreAppService, string>(s => s.GetNextSerialNo(parent.StoreCode)));
            // A second child with the taken serial 3-1 is refused.
            Assert.Throws<CustomException>(() => Child(parent, "3-1"));
        }

        [Fact]
        public void Saving_a_users_stores_replaces_the_old_ones()
        {
            var first = Store("1");
            var second = Store("2");
            // User 5 first gets store 1 only.
            Call<IStoreUserPrivilegeAppService, int>(s => s.Save(new List<StoreUserPrivilegeDto> { new StoreUserPrivilegeDto { SecurityUserCode = 5, StoreCode = first.StoreCode.Value } }, 5));

            Call<IStoreUserPrivilegeAppService, int>(s => s.Save(new List<StoreUserPrivilegeDto> { new StoreUserPrivilegeDto { SecurityUserCode = 5, StoreCode = second.StoreCode.Value } }, 5));

            // The second save for user 5 replaces rather than adds, so only store 2 remains,
            // checked from the user's side and from each store's side.
            Assert.Equal(new int?[] { second.StoreCode }, Call<IStoreUserPrivilegeAppService, IList<StoreDto>>(s => s.Get(5)).Select(x => x.StoreCode));
            Assert.Equal(new[] { 5 }, Call<IStoreUserPrivilegeAppService, List<int>>(s => s.GetStoreUserIdz(second.StoreCode.Value)));
            Assert.Empty(Call<IStoreUserPrivilegeAppService, List<int>>(s => s.GetStoreUserIdz(first.StoreCode.Value)));
        }
    }
}
