/*
 * Stores one user's settings for one transaction type: whether it is selected, and whether that
 * user may view prices or edit. TransactionTypeDto exposes the same three flags. The constructor
 * creates Audit.
 */
namespace Models.Inventory
{
    public class TransactionTypeUserPrivilegeDto
    {
        public TransactionTypeUserPrivilegeDto()
        {
            Audit = new CreateModifyDto();
        }

        public int TransactionTypeUserPrivilegeCode { get; set; }

        public int TransactionTypeCode { get; set; }

        public int SecurityUserCode { get; set; }

        public bool IsSelected { get; set; }

        public bool ViewPrice { get; set; }

        public bool CanEdit { get; set; }

        public TransactionTypeDto TransactionType { get; set; }

        public CreateModifyDto Audit { get; set; }
    }
}
