/*
 * Carries only a transaction header's code and the four status fields that
 * StoreTransactionMasterDto also has.
 */
using System;

namespace Models.Inventory
{
    public class StoreTransactionSignatureDto
    {
        public int StoreTransactionMasterCode { get; set; }
        public byte TransactionStatus { get; set; }
        public DateTime? TransactionStatusDate { get; set; }
        public int? TransactionStatusBy { get; set; }
        public string TransactionStatusComment { get; set; }
    }
}
