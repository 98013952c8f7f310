/*
 * Drives the GenerlLedger/AccountsChart endpoints over HTTP on the shared ApiHost, and each test
 * works in a database of its own because xUnit builds a new class instance, and so a new Database
 * name, per test. One test builds a small tree and checks serial numbering, the lists, an update
 * with its audit fields and the deletion of a leaf. Another test checks that each tree rule is
 * refused with status 400 and its detail message. The last sets the customer and vendor main
 * accounts in dbo's ConfigParameter and checks the lists that follow them.
 */
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class AccountsChartTests : ApiTest
    {
        private const string Url = "GenerlLedger/AccountsChart";

        public AccountsChartTests(ApiHost host) : base(host) { }

        /// <summary>
        /// A new record is posted with code 0 and returns the accountsChartCode echoed back; the
        /// follow list and cost center status are fixed at 1 and the Arabic name copies the name.
        /// </summary>
        private Task<int> Account(string serialNo, string name, int? parentId, bool isMain) => Create(Url, new
        {
            accountsChartCode = 0, serialNo, name, arabic_Name = name, parentId, followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain
        }, "accountsChartCode");

        /// <summary>
        /// The name of each element is read in order, so the assertions that use it also fix the
        /// order of the list.
        /// </summary>
        private static string[] Names(JsonElement list) => list.EnumerateArray().Select(x => x.GetProperty("name").GetString()).ToArray();

        [Fact]
        public async Task Chart_is_created_listed_read_updated_and_a_leaf_deleted()
        {
            var assets = await Account("1", "Assets", null, true);
            await Account("2", "Liabilities", null, true);
            // Under Assets (serial "1") with no children, the next serial is "101"; after Cash
            // takes "101" it becomes "102", and with roots "1" and "2" the next root is "3".
            Assert.Equal("101", (await Get($"{Url}/GetNextAccountsChartSerialNo?parentId={assets}")).Body.ToString());
            var cash = await Account("101", "Cash", assets, false);

            Assert.Equal(3, (await Get(Url)).Body.GetArrayLength());
            Assert.Equal(new[] { "Assets", "Liabilities", "Cash" }, Names((await Get($"{Url}/GetList")).Body));
            // Only the account that is not main is listed, and its name comes back as "serial -
            // name".
            Assert.Equal(new[] { "101 - Cash" }, Names((await Get($"{Url}/GetAccountsChartNotMain")).Body));
            Assert.Equal("102", (await Get($"{Url}/GetNextAccountsChartSerialNo?parentId={assets}")).Body.ToString());
            Assert.Equal("3", (await Get($"{Url}/GetNextAccountsChartSerialNo")).Body.ToString());

            var (status, _) = await Put($"{Url}/{cash}", new
            {
                accountsChartCode = cash, serialNo = "101", name = "Cash box", arabic_Name = "Cash box", parentId = assets, followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            });
            Assert.Equal(200, status);
            var (_, read) = await Get($"{Url}/{cash}");
            Assert.Equal("Cash box", read.GetProperty("name").GetString());
            // Both audit fields hold 7, the ActionBy header that Send adds to every request.
            Assert.Equal(7, read.GetProperty("audit").GetProperty("createdBy").GetInt32());
            Assert.Equal(7, read.GetProperty("audit").GetProperty("modifiedBy").GetInt32());

            Assert.Equal(200, (await Delete($"{Url}/{cash}")).Status);
            // Reading the deleted code answers with this detail message instead of a record.
            Assert.Equal("No data exist for Update", (await Get($"{Url}/{cash}")).Body.GetProperty("detail").GetString());
        }

        [Fact]
        public async Task Chart_rules_refuse_what_the_tree_forbids()
        {
            var assets = await Account("1", "Assets", null, true);
            var cash = await Account("101", "Cash", assets, false);

            // The call must fail with status 400, and its detail message is returned for
            // comparison.
            async Task<string> Refused(Task<(int Status, JsonElement Body)> call)
            {
                var (status, body) = await call;
                Assert.Equal(400, status);
                return body.GetProperty("detail").GetString();
            }

            // Assets still has Cash below it.
            Assert.Equal("Account has Children can't be removed", await Refused(Delete($"{Url}/{assets}")));
            // Cash is not main, so it cannot be a parent.
            Assert.Equal("Parent Account is not main", await Refused(Post(Url, new
            {
                accountsChartCode = 0, serialNo = "10101", name = "Box", arabic_Name = "Box", parentId = cash, followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            })));
            // Serial "101" is already taken by Cash under the same parent.
            Assert.Equal("Code Already Exist", await Refused(Post(Url, new
            {
                accountsChartCode = 0, serialNo = "101", name = "Bank", arabic_Name = "Bank", parentId = assets, followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            })));
            // Assets has children, so it cannot become a non-main account.
            Assert.Equal("Account that not main can't has children", await Refused(Put($"{Url}/{assets}", new
            {
                accountsChartCode = assets, serialNo = "1", name = "Assets", arabic_Name = "Assets", followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            })));
            // Assets has children, so it cannot be hidden.
            Assert.Equal("Account has Children can't be in active", await Refused(Put($"{Url}/{assets}", new
            {
                accountsChartCode = assets, serialNo = "1", name = "Assets", arabic_Name = "Assets", followListCode = 1, costCenterStatusCode = 1, isVisible = false, isMain = true
            })));
        }

        [Fact]
        public async Task Customer_and_vendor_lists_follow_the_main_accounts_set_in_config_parameters()
        {
            var assets = await Account("1", "Assets", null, true);
            var customers = await Account("11", "Customers", assets, true);
            var vendors = await Account("12", "Vendors", assets, true);
            var local = await Account("1101", "Local customers", customers, true);
            await Account("110101", "Customer A", local, false);
            var export = await Account("1102", "Export customers", customers, true);
            await Account("110201", "Customer B", export, false);
            var suppliers = await Account("1201", "Suppliers", vendors, true);
            await Account("120101", "Vendor A", suppliers, false);
            var other = await Account("13", "Other", assets, true);
            var group = await Account("1301", "Group", other, true);
            await Account("130101", "Other A", group, false);
            Host.Sql("dbo", "DELETE FROM ConfigParameter; INSERT INTO ConfigParameter VALUES " +
                $"('ACC_CustomersMainAccountsChartCode', '{customers}'), ('ACC_VendorsMainAccountsChartCode', '{vendors}')");

            // Both leaves under Customers are listed, each two levels down, while the vendor leaf
            // and the other leaf are left out.
            Assert.Equal(new[] { "110101 - Customer A", "110201 - Customer B" }, Names((await Get($"{Url}/GetCustomersAccountsChartNotMain")).Body));
            Assert.Equal(new[] { "120101 - Vendor A" }, Names((await Get($"{Url}/GetVendorsAccountsChartNotMain")).Body));
            Assert.Equal(new[] { "130101 - Other A" }, Names((await Get($"{Url}/GetNotCustomersNotVendorsAccountsChartNotMain")).Body));
            // Here the main accounts below Customers are listed, not its leaves.
            Assert.Equal(new[] { "1101 - Local customers", "1102 - Export customers" }, Names((await Get($"{Url}/GetCustomersAccountNotName")).Body));
        }
    }
}
