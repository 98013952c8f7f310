/*
 * Snapshots the current async flow's branch connection string whenever an instance is constructed.
 */
namespace DAL.Inventory.ApplicationContext
{
    public class AppConfiguration
    {
        public AppConfiguration()
        {
            sqlConnectionString = ConnectionManager.BranchConnectionString;
        }

        public string sqlConnectionString { get; set; }
    }
}
