/*
 * Records one status change: which user, which status, who made the change and when. Both links
 * are left out of JSON, so only the ID values are serialized.
 */
using System;

namespace Peldevio.Bratadex.Admin.Security
{
    public partial class UserStatusHistory
    {
        public long UserStatusHistoryID { get; set; }
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual User User { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual UserStatus UserStatus { get; set; }
    }
}
