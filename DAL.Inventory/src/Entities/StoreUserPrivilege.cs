/*
 * Pairs a security user code with a store code; Audit is a non-virtual Creation set in the
 * constructor.
 */
using SharedKernel.Global.Entities;

namespace DAL.Inventory.Entities
{
    public class StoreUserPrivilege
    {
        public int StoreUserPrivilegeCode { get; set; }
        public int SecurityUserCode { get; set; }
        public int StoreCode { get; set; }

        public Creation Audit { get; set; }
        public virtual Store Store { get; set; }
        
        public StoreUserPrivilege()
        {
            Audit = new Creation();
        }
    }
}
