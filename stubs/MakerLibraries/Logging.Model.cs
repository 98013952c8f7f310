// Stand-in for the maker's Logging.Model library, which no package registry serves. Written from
// its callers: the caller's details for one unit of work, and one audit row.
using System;

namespace Logging.Model
{
    public class LogDataModel
    {
        public string IPAddress;
        public int UserCode;
        public int MenuCode;
        public string UserNameWin;
        public string UserDescription;
        public string UserDescriptionAr;
        public string MenuDescription;
        public string MenuDescriptionAr;
        public string Remarks;
        public string RemarksAr;
    }

    public class AuditDataModel
    {
        public string TableName { get; set; }
        public string Action { get; set; }
        public string KeyValues { get; set; }
        public string OldValues { get; set; }
        public string NewValues { get; set; }
        public DateTime ActionDate { get; set; }
        public LogDataModel LogData { get; set; }
        public Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry AddedEntry { get; set; }
    }
}
