/*
 * Holds one line of a store transaction: an item in a unit, with quantity, unit price, indicator
 * and status fields. It is tied to its header by StoreTransactionMasterCode and to a store by
 * StoreCode. Copy builds a new detail from an existing one, field by field.
 */
using System;

namespace Models.Inventory
{
    public class StoreTransactionDetailDto
    {
        public int? StoreTransactionDetailCode { get; set; }

        public int? StoreTransactionMasterCode { get; set; }

        public int StoreCode { get; set; }

        public int ItemCode { get; set; }

        public int UnitCode { get; set; }

        public double Quantity { get; set; }

        public int Indicator { get; set; }

        public double UnitPrice { get; set; }

        public DateTime? ExpireDate { get; set; }

        public string NoteEn { get; set; }

        public string NoteAr { get; set; }

        public byte TransactionStatus { get; set; }

        public DateTime? TransactionStatusDate { get; set; }

        public int? TransactionStatusBy { get; set; }

        public string TransactionStatusComment { get; set; }

        public double? AdditionalUnit { get; set; }

        public virtual StoreTransactionMasterDto StoreTransactionMaster { get; set; }

        public virtual StoreDto Store { get; set; }

        public virtual ItemCardDto Item { get; set; }

        public virtual ItemUnitDto Unit { get; set; }

        /// <summary>
        /// Makes a shallow copy. StoreTransactionMaster is assigned by reference, so both details
        /// point at the same master object. The detail code is kept, so the copy carries the same
        /// key. AdditionalUnit and the Store, Item and Unit navigations are not assigned, so they
        /// stay null on the result. A null source throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public static StoreTransactionDetailDto Copy(StoreTransactionDetailDto source)
        {
            return new StoreTransactionDetailDto()
            {
                StoreTransactionMaster = source.StoreTransactionMaster,
                UnitCode = source.UnitCode,
                Quantity = source.Quantity,
                ExpireDate = source.ExpireDate,
                ItemCode = source.ItemCode,
                Indicator = source.Indicator,
                StoreTransactionMasterCode = source.StoreTransactionMasterCode,
                StoreCode = source.StoreCode,
                NoteEn = source.NoteEn,
                NoteAr = source.NoteAr,
                StoreTransactionDetailCode = source.StoreTransactionDetailCode,
                TransactionStatus = source.TransactionStatus,
                TransactionStatusBy = source.TransactionStatusBy,
                TransactionStatusComment = source.TransactionStatusComment,
                TransactionStatusDate = source.TransactionStatusDate,
                UnitPrice = source.UnitPrice
            };
        }
    }
}
