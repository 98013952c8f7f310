/*
 * Holds one contact person's name, position, phones, email and fax for a supplier, tied to it by
 * SupplierCode. SupplierDto keeps a list of these.
 */
namespace Models.Inventory
{
    /// <summary>
    /// DTO for table [SupplierContactData] 
    /// </summary>	
    public class SupplierContactDataDto
    {
        public int SupplierContactDataCode { get; set; }

        public int SupplierCode { get; set; }

        public string PersonName { get; set; }

        public string Phone1 { get; set; }

        public string Phone2 { get; set; }

        public string Email { get; set; }

        public string Fax { get; set; }

        public string Position { get; set; }
    }
}
