/*
 * Models a store with a serial, English and Arabic names and addresses, and a responsible person,
 * under an optional parent store and financial branch. User privileges, transaction masters and
 * details, weighted average costs and stocktakings all point to it.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;

namespace DAL.Inventory.Entities
{
    public class Store
    {
        public int StoreCode { get; set; }
        public string StoreSerial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string AddressEn { get; set; }
        public string AddressAr { get; set; }
        public string ResponsiblePerson { get; set; }
        /// <summary>
        /// ParentId, AccountCode and FinancialBranchCode are nullable, but every store holds a
        /// CostCenterCode.
        /// </summary>
        public int? ParentId { get; set; }
        public int CostCenterCode { get; set; }
        public int? AccountCode { get; set; }
        public int? FinancialBranchCode { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual FinancialBranch FinancialBranch { get; set; }
        public virtual ICollection<StoreUserPrivilege> StoreUserPrivileges { get; set; }
        public virtual ICollection<StoreTransactionDetail> StoreTransactionDetails { get; set; }
        public virtual ICollection<StoreTransactionMaster> StoreTransactionMasters { get; set; }
        public virtual ICollection<StoreItemWeightedAverageCost> StoreItemWeightedAverageCosts { get; set; }
        public virtual ICollection<StocktakingMaster> StocktakingMasters { get; set; }

        public Store()
        {
            // Audit is created here so a new store has a CreateModify before it is saved.
            Audit = new CreateModify();
        }
    }
}
