/*
 * Tests the cost center chart API through Center, which posts one node and returns its code. One
 * test builds two main roots and a child under the first. It checks the serial suggested for the
 * next child, the lists, an update, and that a parent with a child is refused deletion. The other
 * test checks that a serial reused under the same parent is refused.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class CostCenterChartTests : ApiTest
    {
        private const string Url = "GenerlLedger/CostCenterChart";

        public CostCenterChartTests(ApiHost host) : base(host) { }

        /// <summary>
        /// costCenterChartCode 0 marks a new node. arabic_Name copies name, so callers pass one
        /// name only.
        /// </summary>
        private Task<int> Center(string serialNo, string name, int? parentId, bool isMain) => Create(Url, new
        {
            costCenterChartCode = 0, serialNo, name, arabic_Name = name, parentId, isVisible = true, isMain
        }, "costCenterChartCode");

        [Fact]
        public async Task Cost_centers_are_created_listed_read_updated_and_deleted()
        {
            var admin = await Center("1", "Admin", null, true);
            await Center("2", "Sales", null, true);
            // Under parent "1" with no children the suggested serial is "101". After child "101"
            // exists it becomes "102", as the later check shows.
            Assert.Equal("101", (await Get($"{Url}/GetNextCostCenterChartSerialNo?parentId={admin}")).Body.ToString());
            var hr = await Center("101", "HR", admin, false);

            // Both lists hold the same three nodes: two roots and one child.
            Assert.Equal(3, (await Get(Url)).Body.GetArrayLength());
            Assert.Equal(3, (await Get($"{Url}/GetList")).Body.GetArrayLength());
            // Only HR was created with isMain false, so it alone is listed as not main.
            Assert.Equal(new[] { "HR" }, (await Get($"{Url}/GetCostCenterChartsNotMain")).Body.EnumerateArray().Select(x => x.GetProperty("name").GetString()));
            Assert.Equal("102", (await Get($"{Url}/GetNextCostCenterChartSerialNo?parentId={admin}")).Body.ToString());

            Assert.Equal(200, (await Put($"{Url}/{hr}", new { costCenterChartCode = hr, serialNo = "101", name = "People", arabic_Name = "People", parentId = admin, isVisible = true, isMain = false })).Status);
            Assert.Equal("People", (await Get($"{Url}/{hr}")).Body.GetProperty("name").GetString());

            // The refusal is a 400 with its message in the detail field, because admin still has
            // HR under it.
            var (status, refused) = await Delete($"{Url}/{admin}");
            Assert.Equal(400, status);
            Assert.Equal("Account has Children can't be removed", refused.GetProperty("detail").GetString());
            Assert.Equal(200, (await Delete($"{Url}/{hr}")).Status);
            // A deleted node reads back as 400.
            Assert.Equal(400, (await Get($"{Url}/{hr}")).Status);
        }

        [Fact]
        public async Task A_serial_used_under_the_same_parent_is_refused()
        {
            var admin = await Center("1", "Admin", null, true);
            await Center("101", "HR", admin, false);

            // HR already holds serial "101" under admin, so this post is refused.
            var (status, body) = await Post(Url, new { costCenterChartCode = 0, serialNo = "101", name = "IT", arabic_Name = "IT", parentId = admin, isVisible = true, isMain = false });

            Assert.Equal(400, status);
            Assert.Equal("Code Already Exist", body.GetProperty("detail").GetString());
        }
    }
}
