/*
 * Tests saving general preparations, each pairing an app module with a journal type. Two journal
 * types are created and both pairings are posted as one list. One pairing is then posted again
 * with its code to change its journal type.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class GeneralPreparationTests : ApiTest
    {
        public GeneralPreparationTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Saved_preparations_are_read_back_and_saved_again_in_place()
        {
            var general = await Create("JournalType", new { serialNo = "1", name = "General", arabic_Name = "General" }, "journalTypeCode");
            var sales = await Create("JournalType", new { serialNo = "2", name = "Sales", arabic_Name = "Sales" }, "journalTypeCode");

            // Both rows go in a single post, as the list under generalPreparationList.
            Assert.Equal(200, (await Post("GeneralPreparation", new { generalPreparationList = new[] { new { appModuleCode = 1, journalTypeCode = general }, new { appModuleCode = 2, journalTypeCode = sales } } })).Status);
            var saved = (await Get("GeneralPreparation")).Body.EnumerateArray().ToList();
            // The rows read back in the order they were posted.
            Assert.Equal(new[] { general, sales }, saved.Select(x => x.GetProperty("journalTypeCode").GetInt32()));

            // Sending the saved generalPreparationCode makes the second post an edit of that row.
            var first = saved[0].GetProperty("generalPreparationCode").GetInt32();
            Assert.Equal(200, (await Post("GeneralPreparation", new { generalPreparationList = new[] { new { generalPreparationCode = first, appModuleCode = 1, journalTypeCode = sales } } })).Status);
            var read = (await Get("GeneralPreparation")).Body.EnumerateArray().ToList();
            // Two rows remain. The second post changed the first row in place and left the module
            // 2 row, which it did not mention.
            Assert.Equal(2, read.Count);
            Assert.Equal(sales, read.Single(x => x.GetProperty("generalPreparationCode").GetInt32() == first).GetProperty("journalTypeCode").GetInt32());
        }
    }
}
