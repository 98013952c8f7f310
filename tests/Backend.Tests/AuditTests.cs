/*
 * Turns the IsAuditingDataEnabled setting on around the creation, update and deletion of a bank,
 * then off again for one more creation. It then reads the AuditData rows from the log database
 * named by the logDbName header (Database plus "Log") and checks their table, action, keys, old
 * and new values, and user and menu details.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class AuditTests : ApiTest
    {
        public AuditTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Writes_are_recorded_in_the_log_database_only_while_auditing_is_on()
        {
            await Get("GenerlLedger/AccountsChart/GetFollowList");
            // User 7 and menu 3 match the ActionBy and MenuCode headers, so the audit rows can
            // show Tester and Banks.
            Host.Sql(Database, "INSERT INTO SecurityUser (SecurityUserCode, SecurityGroupCode, IsActive, IsAdmin, IsEditable, RecieveEmailNotifications, SecurityLevel, Name, Arabic_Name) " +
                "VALUES (7, 1, 1, 0, 1, 0, 1, 'Tester', 'مختبر'); INSERT INTO SystemMenu (SystemMenuCode, Name, Arabic_Name, IsVisible, ShowInPrivilegePage) VALUES (3, 'Banks', 'البنوك', 1, 1)");
            var account = await Create("GenerlLedger/AccountsChart", new
            {
                accountsChartCode = 0, serialNo = "1", name = "Banks", arabic_Name = "Banks", followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            }, "accountsChartCode");
            // A create passes null codes; an update passes the bank's code and its account's code.
            object Bank(string name, int? bankCode, int? banksAccountCode) => new
            {
                bankCode, name, arabic_Name = "بنك", swiftCode = "S1", isVisible = true,
                bankAccounts = new[] { new { banksAccountCode, bankCode = bankCode ?? 0, accountNumber = "111", currencyCode = 1, isVisible = true, accountsChartCode = account } }
            };

            // The setting is changed on the running shared host; the finally block turns it off
            // again even when a call fails, so later tests are not audited.
            Host.Configuration["IsAuditingDataEnabled"] = "true";
            try
            {
                var bank = await Create("Bank", Bank("NBE", null, null), "bankCode");
                var banksAccount = (await Get($"Bank/{bank}")).Body.GetProperty("bankAccounts")[0].GetProperty("banksAccountCode").GetInt32();
                await Put($"Bank/{bank}", Bank("QNB", bank, banksAccount));
                await Delete($"Bank/{bank}");
            }
            finally
            {
                Host.Configuration["IsAuditingDataEnabled"] = "false";
            }
            await Create("Bank", Bank("Off", null, null), "bankCode");

            // Each row is joined into one string, and IFNULL shows a missing old or new value as
            // '-', as for an Added row.
            var rows = Host.Sql(Database + "Log", "SELECT TableName || ' ' || Action || ' ' || KeyValues || ' ' || IFNULL(OldValues, '-') || ' ' || IFNULL(NewValues, '-') || ' ' || " +
                "UserCode || ' ' || UserDescription || ' ' || MenuDescription || ' ' || UserNameWin FROM AuditData ORDER BY Id").Cast<string>().ToList();
            // The key of an added row shows the generated code 1, which is only known after the
            // save.
            Assert.Contains(rows, x => x.StartsWith("Banks Added {\"BankCode\":1} - {\"BankCode\":1,") && x.Contains("\"Name\":\"NBE\""));
            Assert.Contains(rows, x => x.StartsWith("BanksAccounts Added {\"BanksAccountCode\":1}"));
            // A modified row lists only the changed Name, once with its old value and once with
            // its new one.
            Assert.Contains("Banks Modified {\"BankCode\":1} {\"Name\":\"NBE\"} {\"Name\":\"QNB\"} 7 Tester Banks tester", rows);
            Assert.Contains(rows, x => x.StartsWith("Banks Deleted {\"BankCode\":1} {\"BankCode\":1,") && x.EndsWith(" - 7 Tester Banks tester"));
            Assert.Contains(rows, x => x.StartsWith("BanksAccounts Deleted {\"BanksAccountCode\":1}"));
            // The bank created after auditing is turned off leaves no row.
            Assert.DoesNotContain(rows, x => x.Contains("Off"));
        }
    }
}
