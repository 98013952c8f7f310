namespace SharedKernel.Inventory
{
    /// <summary>
    /// Explicit values keep each voucher code fixed if members are reordered.
    /// </summary>
    public enum CashTransactionTypeEnum
    {
        ReceiptVoucher = 1, // سند قبض / سند ادخال نقدية
        PaymentVoucher = 2, // سند صرف / سند اخراج نقدية
        Transfer = 3, // تحويل من صندوق الى اخر
    }
}
