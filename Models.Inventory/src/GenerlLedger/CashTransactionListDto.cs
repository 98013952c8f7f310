/*
 * Holds a reduced cash transaction row: codes, serial, date, amount, currency and notes, with no
 * check, source, destination or journal fields.
 */
using System;

namespace Models.Inventory.GenerlLedger
{
    public class CashTransactionListDto
    {
        public int? CashTransactionCode { get; set; }
        public int CashTransactionTypeCode { get; set; }
        public int FinancialBranchCode { get; set; }
        public int CashTransactionSerial { get; set; }
        public DateTime CashTransactionDate { get; set; }
        public double Amount { get; set; }
        public int CurrencyCode { get; set; }
        public string Notes { get; set; }
    }
}
