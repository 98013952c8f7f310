/*
 * Exercises the bill of materials app service directly through Call rather than over HTTP. A
 * finished product card and a raw material card are built, a recipe row is inserted by SQL, and
 * one bill linking them is saved. The bill is then searched by serial, date and product, checked
 * for its content quantity and the next serial, and removed.
 */
using System.Collections.Generic;
using BLL.Inventory._IAppServices;
using DALTATO.Exceptions;
using Models.Inventory;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class BillMaterialTests : InventoryTest
    {
        public BillMaterialTests(ApiHost host) : base(host) { }

        [Fact]
        public void A_bill_of_a_finished_product_from_a_raw_material_is_saved_found_and_removed()
        {
            var product = Card("5", "B5"); // nature 5: finished product
            var raw = Card("1", "B1"); // nature 1: raw material
            // The bill below refers to recipe code 1.
            Host.Sql(Database, "INSERT INTO Recipe (RecipeCode, Name, Arabic_Name) VALUES (1, 'Recipe', 'Recipe')");
            var bill = new BillMaterialDto
            {
                SerialNo = 1, Date = Today, ItemCardCode = product.ItemCardCode.Value, ItemUnitCode = product.ItemCardUnit[0].ItemUnitCode, Quantity = 1, RecipeCode = 1, IsActive = true, Audit = Audit(),
                BillMaterialItemContent = new List<BillMaterialItemContentDto> { new BillMaterialItemContentDto { ItemCardCode = raw.ItemCardCode.Value, ItemUnitCode = raw.ItemCardUnit[0].ItemUnitCode, Quantity = 2 } }
            };
            // Save fills BillMaterialCode on the passed dto, which the removal and the final
            // lookup read.
            Call<IBillMaterialAppService, int>(s => s.Save(bill));

            var found = Assert.Single(Call<IBillMaterialAppService, List<BillMaterialDto>>(s => s.GetBillMaterial(1, Today, product.ItemCardCode, null)));
            Assert.Equal(2, Assert.Single(found.BillMaterialItemContent).Quantity);
            // With serial 1 taken, the next serial is 2.
            Assert.Equal(2, Call<IBillMaterialAppService, int>(s => s.GetNextSerialNo()));
            Call<IBillMaterialAppService, int>(s => s.Remove(bill.BillMaterialCode.Value));
            // Once the bill is removed, GetById throws a CustomException with this message rather
            // than returning nothing.
            Assert.Equal("Bill Material Not Exist", Assert.Throws<CustomException>(() => Call<IBillMaterialAppService, BillMaterialDto>(s => s.GetById(bill.BillMaterialCode.Value))).Message);
        }
    }
}
