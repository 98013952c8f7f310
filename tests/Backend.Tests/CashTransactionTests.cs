/*
 * Walks cash transactions through the API. An account, a financial branch and a safe are created,
 * two transaction types are seeded by SQL, and two transactions are posted. The serial endpoint is
 * read before and after posting, and an update and a delete are checked on the second transaction.
 */
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    [Collection("api")]
    public class CashTransactionTests : ApiTest
    {
        public CashTransactionTests(ApiHost host) : base(host) { }

        [Fact]
        public async Task Cash_transactions_take_the_next_serial_keep_it_on_update_and_are_deleted()
        {
            var account = await Create("GenerlLedger/AccountsChart", new
            {
                accountsChartCode = 0, serialNo = "1", name = "Cash", arabic_Name = "Cash", followListCode = 1, costCenterStatusCode = 1, isVisible = true, isMain = false
            }, "accountsChartCode");
            var branch = await Create("FinancialBranch", new { name = "Main", arabic_Name = "Main", branchSerial = "01" }, "financialBranchCode");
            var safe = await Create("Safe", new { name = "Safe", arabic_Name = "Safe", accountsChartCode = account, isVisible = true }, "safeCode");
            // Two type rows are seeded with codes 1 and 2, the codes the Body helper passes, so
            // the type list reads back exactly two.
            Host.Sql(Database, "INSERT INTO CashTransactionTypes (CashTransactionTypeCode, Name, Arabic_Name, IsPredefined, EffectTypeCode) VALUES (1, 'Receipt', 'قبض', 1, 1), (2, 'Payment', 'صرف', 1, 2)");
            Assert.Equal(2, (await Get("CashTransaction/GetCashTransactionTypesList")).Body.GetArrayLength());

            // With no transactions the next serial is "1". The body is a bare JSON value, compared
            // here as text.
            Assert.Equal("1", (await Get("CashTransaction/GetCashTransactionSerial")).Body.ToString());
            // Every body sends cashTransactionSerial 99, yet the checks below find serials 1, 2
            // and a next serial of 3. So the serial sent is not the one stored.
            object Body(int type, double amount, string notes) => new
            {
                cashTransactionTypeCode = type, financialBranchCode = branch, cashTransactionSerial = 99, cashTransactionDate = "2026-12-01T00:00:00", amount, currencyCode = 1,
                toSafeCode = safe, accountsChartCodeC = account, notes
            };
            await Create("CashTransaction", Body(1, 100, "first"), "cashTransactionCode");
            var second = await Create("CashTransaction", Body(2, 50, "second"), "cashTransactionCode");
            // The two saved transactions took serials 1 and 2, so the next is 3.
            Assert.Equal("3", (await Get("CashTransaction/GetCashTransactionSerial")).Body.ToString());
            Assert.Equal(2, (await Get("CashTransaction")).Body.GetArrayLength());

            // The update again sends serial 99 and a new amount. Reading back shows the amount
            // changed while the serial stayed 2.
            Assert.Equal(200, (await Put($"CashTransaction/{second}", Body(2, 75, "changed"))).Status);
            var (_, read) = await Get($"CashTransaction/{second}");
            Assert.Equal(75, read.GetProperty("amount").GetDouble());
            Assert.Equal(2, read.GetProperty("cashTransactionSerial").GetInt32());

            Assert.Equal(200, (await Delete($"CashTransaction/{second}")).Status);
            // A deleted transaction reads back as 400.
            Assert.Equal(400, (await Get($"CashTransaction/{second}")).Status);
        }
    }
}
