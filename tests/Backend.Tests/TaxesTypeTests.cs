/*
 * Walks the TaxesType routes through create, a validation refusal, both list routes, update,
 * delete and a failed read. Each tax type points at an accounts chart row made first.
 */
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class TaxesTypeTests : ApiTest
    {
        public TaxesTypeTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Taxes_types_are_created_listed_updated_and_deleted_and_a_nameless_one_is_refused()
        {
            var account = await Create("GenerlLedger/AccountsChart", new
            {
                accountsChartCode = 0, serialNo = "1", name = "Taxes", arabic_Name = "Taxes", followListCode = 2, costCenterStatusCode = 1, isVisible = true, isMain = false
            }, "accountsChartCode");
            await Create("TaxesType", new { name = "VAT", arabic_Name = "VAT", taxValue = 14, accountsChartCode = account, isVisible = true }, "taxesTypeCode");
            var wht = await Create("TaxesType", new { name = "WHT", arabic_Name = "WHT", taxValue = 1, accountsChartCode = account, isVisible = true }, "taxesTypeCode");

            // An empty name fails model validation; the 400 carries an errors object keyed by
            // property, with the message as Name's first entry.
            var (status, body) = await Post("TaxesType", new { name = "", arabic_Name = "None", taxValue = 5, accountsChartCode = account, isVisible = true });
            Assert.Equal(400, status);
            Assert.Equal("Name is required", body.GetProperty("errors").GetProperty("Name")[0].GetString());

            // Only VAT and WHT are listed, since the refused post stored nothing.
            Assert.Equal(2, (await Get("TaxesType")).Body.GetArrayLength());
            Assert.Equal(2, (await Get("TaxesType/GetList")).Body.GetArrayLength());
            // Raising WHT from 1 to 3 is read back below as a number.
            Assert.Equal(200, (await Put($"TaxesType/{wht}", new { taxesTypeCode = wht, name = "WHT", arabic_Name = "WHT", taxValue = 3, accountsChartCode = account, isVisible = true })).Status);
            Assert.Equal(3, (await Get($"TaxesType/{wht}")).Body.GetProperty("taxValue").GetDouble());
            Assert.Equal(200, (await Delete($"TaxesType/{wht}")).Status);
            // Once deleted, the id reads back as 400.
            Assert.Equal(400, (await Get($"TaxesType/{wht}")).Status);
        }
    }
}
