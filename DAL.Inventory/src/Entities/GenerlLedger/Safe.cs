/*
 * A cash safe tied to one required chart account, with a visibility flag and audit data. It acts
 * as source or destination of cash transactions.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System.Collections.Generic;
    public class Safe
    {
        public int SafeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int AccountsChartCode { get; set; }
        public bool IsVisible { get; set; }


        public virtual AccountsChart AccountsChart { get; set; }
        public virtual CreateModify Audit { get; set; }
        /// <summary>
        /// Split by direction, matching FromSafeCode and ToSafeCode on CashTransaction.
        /// </summary>
        public virtual ICollection<CashTransaction> FromCashTransactions { get; set; }
        public virtual ICollection<CashTransaction> ToCashTransactions { get; set; }

    }
}
