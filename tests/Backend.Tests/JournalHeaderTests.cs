/*
 * Tests journal entries over the API. Chart creates two accounts, a cost center, a branch and a
 * journal type, and Entry refers to them by the codes 1 and 2 they are expected to get as the
 * first rows in a fresh database. One test checks the two serials an entry takes, overall and
 * within its branch and type, and that an update keeps them. The other sets single-currency
 * working through a config row and checks how the lines are then stored.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class JournalHeaderTests : ApiTest
    {
        public JournalHeaderTests(ApiHost host) : base(host) { }

        private async Task Chart()
        {
            await Create("GenerlLedger/AccountsChart", new { accountsChartCode = 0, serialNo = "1", name = "Cash", arabic_Name = "Cash", followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false }, "accountsChartCode");
            await Create("GenerlLedger/AccountsChart", new { accountsChartCode = 0, serialNo = "2", name = "Capital", arabic_Name = "Capital", followListCode = 2, costCenterStatusCode = 1, isVisible = true, isMain = false }, "accountsChartCode");
            await Create("GenerlLedger/CostCenterChart", new { costCenterChartCode = 0, serialNo = "1", name = "Admin", arabic_Name = "Admin", isVisible = true, isMain = false }, "costCenterChartCode");
            await Create("FinancialBranch", new { name = "Main", arabic_Name = "Main", branchSerial = "01" }, "financialBranchCode");
            await Create("JournalType", new { serialNo = "1", name = "General", arabic_Name = "General" }, "journalTypeCode");
        }

        /// <summary>
        /// Builds a balanced entry of two lines: 100 debit to account 1 and 100 credit to account
        /// 2, in currency 2, with equivalents of 50 each. journalHeaderCode is 0 for a new entry
        /// and the entry's own code for an update.
        /// </summary>
        private static object Entry(string description, int journalHeaderCode = 0)
        {
            return new
            {
                financialBranchCode = 1, journalTypeCode = 1, year = 2026, journalDate = "2026-12-01T00:00:00", journalDescription = description, journalArabicDescription = description,
                eqTotalDebit = 100, eqTotalCredit = 100,
                journalFooters = new[]
                {
                    new { journalHeaderCode, lineNumber = 1, accountsChartCode = 1, currencyCode = 2, debit = 100, credit = 0, eqDebit = 50, eqCredit = 0, costCenterChartCode1 = 1 },
                    new { journalHeaderCode, lineNumber = 2, accountsChartCode = 2, currencyCode = 2, debit = 0, credit = 100, eqDebit = 0, eqCredit = 50, costCenterChartCode1 = 1 }
                }
            };
        }

        [Fact]
        public async Task Entries_take_serials_keep_them_on_update_and_are_deleted()
        {
            // Deleting the WorkByMultiCurrencies row leaves the setting absent. As the checks
            // below show, lines then keep the currency and equivalents sent.
            Host.Sql("dbo", "DELETE FROM ConfigParameter WHERE ConfigKey = 'WorkByMultiCurrencies'");
            await Chart();
            // Before any entry, the serial for branch 1 and type 1 is "1".
            Assert.Equal("1", (await Get("JournalHeader/GetJournalTypeFinancialBranchSerial?financialBranchCode=1&journalTypeCode=1")).Body.ToString());
            var (_, opening) = await Post("JournalHeader", Entry("Opening"));
            Assert.Equal(1, opening.GetProperty("journalTypeFinancialBranchSerial").GetInt32());
            var first = opening.GetProperty("journalHeaderCode").GetInt32();
            // After one entry, both the overall serial and the branch-and-type serial move to 2.
            Assert.Equal("2", (await Get("JournalHeader/GetJournalHeaderSerial")).Body.ToString());
            Assert.Equal("2", (await Get("JournalHeader/GetJournalTypeFinancialBranchSerial?financialBranchCode=1&journalTypeCode=1")).Body.ToString());
            var (_, second) = await Post("JournalHeader", Entry("Second"));
            Assert.Equal(2, second.GetProperty("journalHeaderSerial").GetInt32());
            Assert.Equal(2, second.GetProperty("journalTypeFinancialBranchSerial").GetInt32());

            var (_, read) = await Get($"JournalHeader/{first}");
            // The equivalents are stored as sent, 50 and 0.
            Assert.Equal(new[] { 50.0, 0.0 }, read.GetProperty("journalFooters").EnumerateArray().Select(x => x.GetProperty("eqDebit").GetDouble()));
            Assert.Equal(2, (await Get("JournalHeader")).Body.GetArrayLength());

            Assert.Equal(200, (await Put($"JournalHeader/{first}", Entry("Changed", first))).Status);
            (_, read) = await Get($"JournalHeader/{first}");
            Assert.Equal("Changed", read.GetProperty("journalDescription").GetString());
            // The update keeps journal serial 1.
            Assert.Equal(1, read.GetProperty("journalHeaderSerial").GetInt32());

            var code = second.GetProperty("journalHeaderCode").GetInt32();
            Assert.Equal(200, (await Delete($"JournalHeader/{code}")).Status);
            // Reading a deleted entry returns this message in detail.
            Assert.Equal("No data exist for Update", (await Get($"JournalHeader/{code}")).Body.GetProperty("detail").GetString());
        }

        [Fact]
        public async Task Working_by_a_single_currency_books_lines_in_currency_0_at_their_own_amounts()
        {
            // The finally block deletes this config row again, so later tests using the dbo schema
            // don't inherit single-currency working.
            Host.Sql("dbo", "INSERT OR REPLACE INTO ConfigParameter VALUES ('WorkByMultiCurrencies', 'false')");
            try
            {
                await Chart();
                var code = await Create("JournalHeader", Entry("Opening"), "journalHeaderCode");

                var lines = (await Get($"JournalHeader/{code}")).Body.GetProperty("journalFooters").EnumerateArray().ToList();
                // In single-currency working every line is stored under currency 0, although
                // currency 2 was sent.
                Assert.All(lines, x => Assert.Equal(0, x.GetProperty("currencyCode").GetInt32()));
                // The equivalents become the line's own debit, 100 and 0, rather than the 50 sent.
                Assert.Equal(new[] { 100.0, 0.0 }, lines.Select(x => x.GetProperty("eqDebit").GetDouble()));
            }
            finally
            {
                Host.Sql("dbo", "DELETE FROM ConfigParameter WHERE ConfigKey = 'WorkByMultiCurrencies'");
            }
        }
    }
}
