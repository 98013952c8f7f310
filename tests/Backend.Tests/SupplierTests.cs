/*
 * Tests suppliers and supplier groups through their app services. A supplier's contacts are saved
 * with it, and an edit replaces the contact set. This is checked through the service and by
 * counting rows in the database. A group is saved, edited in place and removed.
 */
using System.Collections.Generic;
using System.Linq;
using BLL.Inventory._IAppServices;
using Models.Inventory;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class SupplierTests : InventoryTest
    {
        public SupplierTests(ApiHost host) : base(host) { }

        /// <summary>
        /// Saves a group named Local and returns it with the code Save filled in.
        /// </summary>
        private SupplierGroupDto Group()
        {
            var group = new SupplierGroupDto { Name = "Local", Arabic_Name = "Local", Audit = Audit() };
            Call<ISupplierGroupAppService, int>(s => s.Save(group));
            return group;
        }

        [Fact]
        public void Supplier_is_saved_with_contacts_which_an_edit_replaces()
        {
            var supplier = new SupplierDto
            {
                SupplierSerial = "1", Name = "Nile", Arabic_Name = "النيل", TaxIdNo = "T1", SupplierGroupCode = Group().SupplierGroupCode.Value, IsActive = true, Audit = Audit(),
                SupplierContactData = new List<SupplierContactDataDto> { new SupplierContactDataDto { PersonName = "Ali", Phone1 = "100" }, new SupplierContactDataDto { PersonName = "Omar", Phone1 = "200" } }
            };
            Call<ISupplierAppService, int>(s => s.Save(supplier));
            var code = supplier.SupplierCode.Value;

            var read = Call<ISupplierAppService, SupplierDto>(s => s.GetById(code));
            Assert.Equal(new[] { "Ali", "Omar" }, read.SupplierContactData.Select(x => x.PersonName).OrderBy(x => x));
            read.Name = "Nile Co";
            // After Omar is removed only Ali remains, so index 0 below is Ali.
            read.SupplierContactData.RemoveAll(x => x.PersonName == "Omar");
            read.SupplierContactData[0].Phone1 = "101";
            // The new contact carries the supplier's code explicitly.
            read.SupplierContactData.Add(new SupplierContactDataDto { SupplierCode = code, PersonName = "Hana", Phone1 = "300" });
            Call<ISupplierAppService, int>(s => s.Save(read, code));

            read = Call<ISupplierAppService, SupplierDto>(s => s.GetById(code));
            Assert.Equal("Nile Co", read.Name);
            // Ali's phone has changed, Omar is gone and Hana was added.
            Assert.Equal(new[] { "Ali 101", "Hana 300" }, read.SupplierContactData.Select(x => x.PersonName + " " + x.Phone1).OrderBy(x => x));
            // Two rows in the table show the edit removed Omar's row rather than leaving it
            // behind; COUNT(*) comes back as a long.
            Assert.Equal(2L, Host.Sql(Database, "SELECT COUNT(*) FROM SupplierContactData").Single());
        }

        [Fact]
        public void Supplier_group_is_saved_edited_and_removed()
        {
            var code = Group().SupplierGroupCode.Value;
            // Saving with an existing code edits that group in place.
            Call<ISupplierGroupAppService, int>(s => s.Save(new SupplierGroupDto { Name = "Foreign", Arabic_Name = "Foreign", AccountCode = 5, Audit = Audit() }, code));

            Assert.Equal(5, Call<ISupplierGroupAppService, SupplierGroupDto>(s => s.GetById(code)).AccountCode);
            // Only one group is listed, so the edit did not add a second.
            Assert.Equal(new[] { "Foreign" }, Call<ISupplierGroupAppService, string[]>(s => s.GetAll().Select(x => x.Name).ToArray()));
            Call<ISupplierGroupAppService, int>(s => s.Remove(code));
            Assert.Empty(Call<ISupplierGroupAppService, IList<SupplierGroupDto>>(s => s.GetAll()));
        }
    }
}
