/*
 * Holds one contact person for a supplier, with name, two phones, email, fax and position, tied to
 * the supplier by SupplierCode.
 */
namespace DAL.Inventory.Entities
{
    public class SupplierContactData
    {
        public int SupplierContactDataCode { get; set; }
        public int SupplierCode { get; set; }
        public string PersonName { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Position { get; set; }
        public virtual Supplier Supplier { get; set; }
    }
}
