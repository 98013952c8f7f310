/*
 * Holds one application module record with English and Arabic names, a licensed flag and a license
 * number.
 */
namespace DAL.Inventory.Entities
{
    public class AppModule
    {
        public int AppModuleCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool IsLicensed { get; set; }
        public string LicenseNumber { get; set; }
    }
}
