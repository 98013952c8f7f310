/*
 * Links one security user to one store. The constructor creates the CreationDto Audit, so a new
 * instance never has a null Audit.
 */
namespace Models.Inventory
{
    /// <summary>
    /// DTO for table [StoreUserPrivilege] 
    /// </summary>	
    public class StoreUserPrivilegeDto
    {
        public StoreUserPrivilegeDto()
        {
            Audit = new CreationDto();
        }

        public int StoreUserPrivilegeCode { get; set; }

        public int SecurityUserCode { get; set; }

        public int StoreCode { get; set; }

        public CreationDto Audit { get; set; }

    }
}
