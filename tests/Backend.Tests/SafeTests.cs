/*
 * Walks the Safe routes from an empty table through create, both list routes, update, delete and a
 * failed read. Each entry is tied to an accounts chart row made first.
 */
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class SafeTests : ApiTest
    {
        public SafeTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Safes_are_created_listed_read_updated_and_deleted_and_an_empty_list_is_refused()
        {
            // With no rows yet, the list route answers a problem detail with this text instead of
            // an empty array.
            Assert.Equal("No data exist for Update", (await Get("Safe")).Body.GetProperty("detail").GetString());
            // The account code returned by Create is what each entry references.
            var account = await Create("GenerlLedger/AccountsChart", new
            {
                accountsChartCode = 0, serialNo = "1", name = "Cash", arabic_Name = "Cash", followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            }, "accountsChartCode");
            await Create("Safe", new { name = "Main safe", arabic_Name = "Main safe", accountsChartCode = account, isVisible = true }, "safeCode");
            var second = await Create("Safe", new { name = "Second safe", arabic_Name = "Second safe", accountsChartCode = account, isVisible = true }, "safeCode");

            Assert.Equal(2, (await Get("Safe")).Body.GetArrayLength());
            Assert.Equal(2, (await Get("Safe/GetList")).Body.GetArrayLength());
            // The body repeats the id from the route along with every field, not only the changed
            // name.
            Assert.Equal(200, (await Put($"Safe/{second}", new { safeCode = second, name = "Branch safe", arabic_Name = "Branch safe", accountsChartCode = account, isVisible = true })).Status);
            Assert.Equal("Branch safe", (await Get($"Safe/{second}")).Body.GetProperty("name").GetString());
            // After deletion the same id reads back as 400.
            Assert.Equal(200, (await Delete($"Safe/{second}")).Status);
            Assert.Equal(400, (await Get($"Safe/{second}")).Status);
        }
    }
}
