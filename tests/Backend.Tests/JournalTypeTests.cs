/*
 * Drives the journal type HTTP routes through one full lifecycle against the shared api host. It
 * suggests serial numbers, creates two types and counts them through both list routes. A clashing
 * serial is refused, and one type is then updated, read, deleted and looked up again.
 */
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class JournalTypeTests : ApiTest
    {
        public JournalTypeTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Journal_types_are_numbered_created_listed_read_updated_and_deleted()
        {
            // On an empty table the suggested serial is "1"; after a type with serial "1" is saved
            // it becomes "2", so the suggestion follows the saved serials.
            Assert.Equal("1", (await Get("JournalType/GetJournalTypeNextSerialNo")).Body.ToString());
            await Create("JournalType", new { serialNo = "1", name = "General", arabic_Name = "General" }, "journalTypeCode");
            Assert.Equal("2", (await Get("JournalType/GetJournalTypeNextSerialNo")).Body.ToString());
            // The value Create returns for journalTypeCode is the id used in the routes below.
            var sales = await Create("JournalType", new { serialNo = "2", name = "Sales", arabic_Name = "Sales" }, "journalTypeCode");

            Assert.Equal(2, (await Get("JournalType")).Body.GetArrayLength());
            Assert.Equal(2, (await Get("JournalType/GetList")).Body.GetArrayLength());
            // Serial "2" is already held by Sales, so this post gets a 400 whose problem detail
            // names the clash.
            var (status, body) = await Post("JournalType", new { serialNo = "2", name = "Copy", arabic_Name = "Copy" });
            Assert.Equal(400, status);
            Assert.Equal("Code Already Exist", body.GetProperty("detail").GetString());

            Assert.Equal(200, (await Put($"JournalType/{sales}", new { journalTypeCode = sales, serialNo = "2", name = "Sales book", arabic_Name = "Sales book" })).Status);
            Assert.Equal("Sales book", (await Get($"JournalType/{sales}")).Body.GetProperty("name").GetString());
            Assert.Equal(200, (await Delete($"JournalType/{sales}")).Status);
            // Once deleted, reading the same id answers 400 rather than 404.
            Assert.Equal(400, (await Get($"JournalType/{sales}")).Status);
        }
    }
}
