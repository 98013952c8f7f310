/*
 * Checks the started host end to end. It reads seeded lookup data from a database made for the
 * request's database name and checks that writes stay apart between two names under concurrent
 * load. It also checks the Swagger document, the embedded message resources and the not-found
 * reply in two cultures.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using SqlServerStandIn;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class StartTests : ApiTest
    {
        public StartTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Started_host_answers_the_seeded_follow_list_from_a_database_made_for_the_name()
        {
            var (status, body) = await Get("GenerlLedger/AccountsChart/GetFollowList");

            Assert.Equal(200, status);
            // The four follow list names come back from the seed in this order.
            Assert.Equal(new[] { "Assets", "Liabilities", "Revenues", "Expenses" },
                body.EnumerateArray().Select(x => x.GetProperty("name").GetString()));
            // The database file for this name exists once the host has answered.
            Assert.True(File.Exists(StandIn.FileOf(Database)));
            var (_, statuses) = await Get("GenerlLedger/AccountsChart/GetCostCenterStatus");
            Assert.Equal(4, statuses.GetArrayLength());
        }

        [Fact]
        public async Task Concurrent_requests_each_write_to_the_database_their_headers_name()
        {
            var databases = new[] { Database, Database + "Other" };
            // One read per name comes first, so each database exists before the concurrent writes
            // begin.
            foreach (var database in databases)
                await Send(HttpMethod.Get, "GenerlLedger/AccountsChart", database: database);

            // Forty posts run in parallel, alternating by parity: even i goes to Database and odd
            // i to the Other one, 20 each, and every row is named after the database it was sent
            // to.
            await Task.WhenAll(Enumerable.Range(1, 40).Select(i => Send(HttpMethod.Post, "GenerlLedger/AccountsChart", new
            {
                accountsChartCode = 0, serialNo = i.ToString(), name = databases[i % 2], arabic_Name = databases[i % 2], followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            }, database: databases[i % 2])));

            foreach (var database in databases)
                Assert.Equal(new object[] { database }, Host.Sql(database, "SELECT DISTINCT Name FROM AccountsChart"));
        }

        [Fact]
        public async Task Swagger_lists_the_routes_of_every_controller()
        {
            var json = await Host.Http.GetStringAsync("swagger/v1/swagger.json");

            foreach (var route in new[] { "/api/GenerlLedger/AccountsChart", "/api/GenerlLedger/CostCenterChart", "/api/FinancialBranch",
                "/api/JournalType", "/api/Bank", "/api/CashTransaction", "/api/GeneralPreparation", "/api/JournalHeader", "/api/Safe", "/api/TaxesType" })
                Assert.Contains($"\"{route}\"", json);
        }

        [Theory]
        [InlineData(typeof(Models.Inventory.Resource.InventoryCommonRes))]
        [InlineData(typeof(Models.Inventory.Resource.BillMaterialRes))]
        [InlineData(typeof(Models.Inventory.Resource.StaticListsRes))]
        [InlineData(typeof(Models.Inventory.Resource.GenerlLedger.GenerlLedgerCommonRes))]
        public void Every_message_resolves_from_the_embedded_resources(System.Type resources)
        {
            // Each string property is read with a null target, that is as a static, and its name
            // becomes the failure message.
            foreach (var message in resources.GetProperties().Where(x => x.PropertyType == typeof(string)))
                Assert.False(string.IsNullOrEmpty((string)message.GetValue(null)), message.Name);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("ar")]
        public async Task A_missing_record_answers_the_resource_message_in_either_culture(string culture)
        {
            var (status, body) = await Get("GenerlLedger/CostCenterChart/99", culture);

            Assert.Equal(400, status);
            // The same English detail is expected both with no culture and with "ar".
            Assert.Equal("Cost Center is not exist", body.GetProperty("detail").GetString());
        }
    }
}
