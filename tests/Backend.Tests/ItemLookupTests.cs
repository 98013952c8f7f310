/*
 * Tests the item lookups through their app services. Categories and units are saved, edited by
 * code, read and removed. Groups and types form trees, checked for a missing parent and for the
 * removal of a whole branch. The Group and Type helpers save one node under an optional parent and
 * return it with its generated code.
 */
using System.Collections.Generic;
using System.Linq;
using BLL.Inventory._IAppServices;
using DALTATO.Exceptions;
using Models.Inventory;
using Models.Inventory.Resource;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class ItemLookupTests : InventoryTest
    {
        public ItemLookupTests(ApiHost host) : base(host) { }

        private ItemGroupDto Group(string name, int? parentId = null)
        {
            var group = new ItemGroupDto { Name = name, Arabic_Name = name, ParentId = parentId, Audit = Audit() };
            Call<IItemGroupAppService, int>(s => s.Save(group));
            return group;
        }

        private ItemTypeDto Type(string name, int? parentId = null)
        {
            var type = new ItemTypeDto { Name = name, Arabic_Name = name, ParentId = parentId, Audit = Audit() };
            Call<IItemTypeAppService, int>(s => s.Save(type));
            return type;
        }

        [Fact]
        public void Category_is_saved_edited_and_removed()
        {
            var category = new ItemCategoryDto { Name = "Food", Arabic_Name = "Food", Audit = Audit() };
            Call<IItemCategoryAppService, int>(s => s.Save(category));
            var code = category.ItemCategoryCode.Value;
            // Saving with a code edits that record instead of adding one, which is why GetAll then
            // holds only "Drinks".
            Call<IItemCategoryAppService, int>(s => s.Save(new ItemCategoryDto { Name = "Drinks", Arabic_Name = "مشروبات", Audit = Audit() }, code));

            Assert.Equal("مشروبات", Call<IItemCategoryAppService, ItemCategoryDto>(s => s.GetById(code)).Arabic_Name);
            Assert.Equal(new[] { "Drinks" }, Call<IItemCategoryAppService, string[]>(s => s.GetAll().Select(x => x.Name).ToArray()));
            Call<IItemCategoryAppService, int>(s => s.Remove(code));
            // After removal the list is empty; Assert.Empty would throw on null.
            Assert.Empty(Call<IItemCategoryAppService, IList<ItemCategoryDto>>(s => s.GetAll()));
        }

        [Fact]
        public void Group_tree_refuses_a_missing_parent_and_removing_a_group_removes_its_branch()
        {
            // The tree is Root with Child and Sibling under it, and Grandchild under Child.
            var root = Group("Root");
            var child = Group("Child", root.ItemGroupCode);
            Group("Grandchild", child.ItemGroupCode);
            Group("Sibling", root.ItemGroupCode);

            // No group has code 99, so the save is refused with the resource message for a missing
            // parent.
            var refused = Assert.Throws<CustomException>(() => Call<IItemGroupAppService, int>(s => s.Save(new ItemGroupDto { Name = "x", Arabic_Name = "x", ParentId = 99, Audit = Audit() })));
            Assert.Equal(InventoryCommonRes.ParentNotExistInItemGroup, refused.Message);
            Assert.Equal(root.ItemGroupCode, Call<IItemGroupAppService, ItemGroupDto>(s => s.GetById(child.ItemGroupCode.Value)).ParentId);

            // Removing Child also takes Grandchild, leaving Root and Sibling. Sorting makes the
            // check independent of order.
            Call<IItemGroupAppService, int>(s => s.Remove(child.ItemGroupCode.Value));
            Assert.Equal(new[] { "Root", "Sibling" }, Call<IItemGroupAppService, string[]>(s => s.GetAll().Select(x => x.Name).OrderBy(x => x).ToArray()));
        }

        [Fact]
        public void Type_tree_refuses_a_missing_parent_and_removing_a_type_removes_its_branch()
        {
            // Root over Child over Grandchild, plus an unrelated root, Other.
            var root = Type("Root");
            var child = Type("Child", root.ItemTypeCode);
            Type("Grandchild", child.ItemTypeCode);
            var other = Type("Other");

            var refused = Assert.Throws<CustomException>(() => Call<IItemTypeAppService, int>(s => s.Save(new ItemTypeDto { Name = "x", Arabic_Name = "x", ParentId = 99, Audit = Audit() })));
            Assert.Equal(InventoryCommonRes.ParentNotExistInItemType, refused.Message);
            Assert.Equal(root.ItemTypeCode, Call<IItemTypeAppService, ItemTypeDto>(s => s.GetById(child.ItemTypeCode.Value)).ParentId);

            // Removing the root takes its whole branch of three types, so only Other remains.
            Call<IItemTypeAppService, int>(s => s.Remove(root.ItemTypeCode.Value));
            Assert.Equal(new[] { other.ItemTypeCode.Value }, Call<IItemTypeAppService, int[]>(s => s.GetAll().Select(x => x.ItemTypeCode.Value).ToArray()));
        }

        [Fact]
        public void Unit_is_saved_edited_and_removed()
        {
            var unit = new ItemUnitDto { Name = "Piece", Arabic_Name = "Piece", Audit = Audit() };
            Call<IItemUnitAppService, int>(s => s.Save(unit));
            var code = unit.ItemUnitCode.Value;
            // Saving with the code edits the unit in place, replacing both names.
            Call<IItemUnitAppService, int>(s => s.Save(new ItemUnitDto { Name = "Box", Arabic_Name = "علبة", Audit = Audit() }, code));

            Assert.Equal("علبة", Call<IItemUnitAppService, ItemUnitDto>(s => s.GetById(code)).Arabic_Name);
            Assert.Equal(new[] { "Box" }, Call<IItemUnitAppService, string[]>(s => s.GetAll().Select(x => x.Name).ToArray()));
            Call<IItemUnitAppService, int>(s => s.Remove(code));
            // Removal leaves the unit list empty rather than null.
            Assert.Empty(Call<IItemUnitAppService, IList<ItemUnitDto>>(s => s.GetAll()));
        }
    }
}
