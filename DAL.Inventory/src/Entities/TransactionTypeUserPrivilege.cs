/*
 * Gives one security user two rights on one transaction type: viewing prices and editing.
 */
using SharedKernel.Global.Entities;

namespace DAL.Inventory.Entities
{
  public class TransactionTypeUserPrivilege
  {
    public int TransactionTypeUserPrivilegeCode { get; set; }
    public int TransactionTypeCode { get; set; }
    public int SecurityUserCode { get; set; }
    public bool ViewPrice { get; set; }
    public bool CanEdit { get; set; }

    /// <summary>
    /// Creates an empty Audit so a newly built row starts with an Audit object rather than null.
    /// </summary>
    public TransactionTypeUserPrivilege()
    {
      Audit = new CreateModify();
    }
    public virtual TransactionType TransactionType { get; set; }
    public virtual CreateModify Audit { get; set; }
  }
}
