/*
 * Eight store transaction types numbered 1 to 8; a default 0 matches none.
 */
namespace SharedKernel.Inventory
{
    public enum StoreTransactionType
    {
        OpeningBalance = 1,
        TradingStamp = 2,
        RequisitionFormRequest=3,
        TransferRequest = 4,
        Operation = 5,
        AddSettlement = 6,
        IssueSettlement = 7, 
        RecieReceivingNote = 8
    }
}
