/*
 * One account in the chart of accounts, kept as a tree. ParentId points to the parent and
 * AccountsChartNavigation holds the children. Each account refers to a follow list and a
 * cost-center status, and optionally to a cost center. Safes, tax types, bank accounts, journal
 * lines and cash transactions point back to it as collections.
 */
namespace DAL.Inventory.Entities.GenerlLedger
{
    using SharedKernel.Global.Entities;
    using System.Collections.Generic;
    public class AccountsChart
    {
       
        public int AccountsChartCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Null for a top-level account; otherwise the parent's AccountsChartCode, reached through
        /// ParentNavigation.
        /// </summary>
        public int? ParentId { get; set; }
        public int FollowListCode { get; set; }
        public int CostCenterStatusCode { get; set; }
        public int? CostCenterChartCode { get; set; }
        public bool IsVisible { get; set; }
        public bool IsMain { get; set; }
        public bool IsRelatedToTaxes { get; set; }
        public virtual CreateModify Audit { get; set; }

        public virtual AccountsChart ParentNavigation { get; set; }
        public virtual FollowList FollowListNavigation { get; set; }
        public virtual CostCenterStatus CostCenterStatusNavigation { get; set; }
        public virtual CostCenterChart CostCenterChartNavigation { get; set; }
        
        public virtual ICollection<AccountsChart> AccountsChartNavigation { get; set; }
      public virtual ICollection<AccountChartTaxesType> AccountChartTaxesTypeNavigation { get; set; }
      public virtual ICollection<Safe> Saves { get; set; }
      public virtual ICollection<TaxesType> TaxesTypes { get; set; }
      /// <summary>
      /// There are three BanksAccount collections because a bank account refers to the chart
      /// through three separate keys: main, payable and receivable.
      /// </summary>
      public virtual ICollection<BanksAccount> AccountsChartCodes { get; set; }
      public virtual ICollection<BanksAccount> AccountsChartCodePayables { get; set; }
      public virtual ICollection<BanksAccount> AccountsChartCodeReceivables { get; set; }
      public virtual ICollection<JournalFooter> JournalFooters { get; set; }
      /// <summary>
      /// CashTransactionsD and CashTransactionsC split cash transactions by side, matching
      /// AccountsChartCodeD and AccountsChartCodeC.
      /// </summary>
      public virtual ICollection<CashTransaction> CashTransactionsD { get; set; }
      public virtual ICollection<CashTransaction> CashTransactionsC { get; set; }
      public virtual ICollection<CashTransactionFooter> CashTransactionFooters { get; set; }
   
    }
}
