/*
 * Checks financial branches over the API. Two are created, and a third that reuses branch serial
 * "02" is refused. The second branch is then listed, renamed, deleted and read as missing.
 */
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class FinancialBranchTests : ApiTest
    {
        public FinancialBranchTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Branches_are_created_listed_read_updated_and_deleted_and_a_serial_is_used_once()
        {
            await Create("FinancialBranch", new { name = "Main", arabic_Name = "Main", branchSerial = "01" }, "financialBranchCode");
            var second = await Create("FinancialBranch", new { name = "Second", arabic_Name = "Second", branchSerial = "02" }, "financialBranchCode");

            // A duplicate branch serial is answered with 409, not the 400 these tests see for
            // other refusals.
            var (status, body) = await Post("FinancialBranch", new { name = "Copy", arabic_Name = "Copy", branchSerial = "02" });
            Assert.Equal(409, status);
            Assert.Equal("Financial Branch Duplicate Branch Serial", body.GetProperty("detail").GetString());

            Assert.Equal(2, (await Get("FinancialBranch")).Body.GetArrayLength());
            Assert.Equal(200, (await Put($"FinancialBranch/{second}", new { financialBranchCode = second, name = "North", arabic_Name = "North", branchSerial = "02" })).Status);
            Assert.Equal("North", (await Get($"FinancialBranch/{second}")).Body.GetProperty("name").GetString());
            Assert.Equal(200, (await Delete($"FinancialBranch/{second}")).Status);
            // A missing branch reads back with this message in detail. Its status is not checked
            // here.
            Assert.Equal("Financial Branch Is Not Exist", (await Get($"FinancialBranch/{second}")).Body.GetProperty("detail").GetString());
        }
    }
}
