namespace BLL.Inventory.Enums
{
    /// <summary>
    /// Approval state of a purchases order and of its lines.
    /// </summary>
    public enum PurchasesStatus
    {
        NotApproved = 0,
        Approved = 1
    }
}
