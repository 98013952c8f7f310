/*
 * Describes a purchases order with its supplier and dates, optional links to a consolidated
 * request and to a quotation, a status with date, user and comment, audit data, detail lines and
 * store transactions. PurchasesOrderSignatureDto carries only the order code and those status
 * fields, for accepting or rejecting an order.
 */
using System;
using System.Collections.Generic;

namespace Models.Inventory.Purchases
{
    public class PurchasesOrderDto
    {
        public int? PurchasesOrderCode { get; set; }

        public int SupplierCode { get; set; }

        public DateTime PurchasesOrderDate { get; set; }

        public string Notes { get; set; }

        public DateTime ShipmentDate { get; set; }

        public int? ConslidatedPurchasesRequestCode { get; set; }

        public int? PurchasesQuotationCode { get; set; }

        public byte Status { get; set; }

        public DateTime? StatusDate { get; set; }

        public int? StatusBy { get; set; }

        public string StatusComment { get; set; }

        public CreateModifyDto Audit { get; set; }

        /// <summary>
        /// True only while no quotation code is set, computed on each read: a
        /// PurchasesQuotationCode of 7 gives false, and null gives true.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                return PurchasesQuotationCode == null;
            }
        }

        public virtual SupplierDto Supplier { get; set; }

        public virtual List<PurchasesOrderDetailDto> PurchasesOrderDetails { get; set; }

        public virtual List<StoreTransactionMasterDto> StoreTransactionMasters { get; set; }

    }

    //Accept and Reject purchases order
    public class PurchasesOrderSignatureDto
    {
        public int PurchasesOrderCode { get; set; }

        public byte Status { get; set; }

        public DateTime? StatusDate { get; set; }

        public int? StatusBy { get; set; }

        public string StatusComment { get; set; }
    }
}
