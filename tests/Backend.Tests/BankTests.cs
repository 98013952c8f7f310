/*
 * Drives the bank endpoints end to end through the API host. Two currencies are written into the
 * dbo schema, a general-ledger account is created for the bank accounts to point at, and a bank is
 * posted with two accounts. The test checks the list view, then sends an update that keeps one
 * existing account by its code and adds one that has no code. Finally it deletes the bank and
 * counts the account rows left in the test's database.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class BankTests : ApiTest
    {
        public BankTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Bank_is_saved_with_its_accounts_which_an_update_replaces_and_a_delete_removes()
        {
            // INSERT OR REPLACE lets this seed run again when the same currency rows already exist
            // in dbo. Codes 1 and 2 are the currencies the two bank accounts below refer to.
            Host.Sql("dbo", "INSERT OR REPLACE INTO Currencies VALUES (1, 'EGP', 'جنيه'), (2, 'USD', 'دولار')");
            var account = await Create("GenerlLedger/AccountsChart", new
            {
                accountsChartCode = 0, serialNo = "1", name = "Banks", arabic_Name = "Banks", followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            }, "accountsChartCode");
            var bank = await Create("Bank", new
            {
                name = "NBE", arabic_Name = "الأهلي", swiftCode = "NBEGEGCX", isVisible = true,
                bankAccounts = new[] { new { accountNumber = "111", currencyCode = 1, isVisible = true, accountsChartCode = account },
                    new { accountNumber = "222", currencyCode = 2, isVisible = true, accountsChartCode = account } }
            }, "bankCode");

            // GetList gives one entry per bank account, named from the bank and the account's
            // currency. Two accounts therefore read back as "NBE - EGP" and "NBE - USD", in that
            // order.
            Assert.Equal(new[] { "NBE - EGP", "NBE - USD" }, (await Get("Bank/GetList")).Body.EnumerateArray().Select(x => x.GetProperty("name").GetString()));
            // The first saved account's code goes into the update, which marks that account as the
            // one edited rather than added.
            var kept = (await Get($"Bank/{bank}")).Body.GetProperty("bankAccounts")[0].GetProperty("banksAccountCode").GetInt32();

            Assert.Equal(200, (await Put($"Bank/{bank}", new
            {
                bankCode = bank, name = "National Bank", arabic_Name = "الأهلي", swiftCode = "NBEGEGCX", isVisible = true,
                bankAccounts = new object[] { new { banksAccountCode = kept, bankCode = bank, accountNumber = "111-1", currencyCode = 1, isVisible = true, accountsChartCode = account },
                    new { bankCode = bank, accountNumber = "333", currencyCode = 2, isVisible = true, accountsChartCode = account } }
            })).Status);
            var (_, read) = await Get($"Bank/{bank}");
            Assert.Equal("National Bank", read.GetProperty("name").GetString());
            // Ordering makes the check independent of row order. "222" is gone, so an account left
            // out of an update is removed.
            Assert.Equal(new[] { "111-1", "333" }, read.GetProperty("bankAccounts").EnumerateArray().Select(x => x.GetProperty("accountNumber").GetString()).OrderBy(x => x));
            // The update changed the existing bank in place, so exactly one bank is listed.
            Assert.Single((await Get("Bank")).Body.EnumerateArray());

            Assert.Equal(200, (await Delete($"Bank/{bank}")).Status);
            // A missing bank is answered with 400.
            Assert.Equal(400, (await Get($"Bank/{bank}")).Status);
            // The count comes back as a long, hence 0L. No rows remain, so the delete reached the
            // bank's accounts too.
            Assert.Equal(0L, Host.Sql(Database, "SELECT COUNT(*) FROM BanksAccounts").Single());
        }
    }
}
