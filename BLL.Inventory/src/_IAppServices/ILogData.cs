/*
 * Exposes a settable LogData, which the services shown copy onto the unit of work before writing.
 */
using DAL.Inventory;

namespace BLL.Inventory._IAppServices
{
    public interface ILogData
    {
        LogData LogData { get; set; }
    }
}
