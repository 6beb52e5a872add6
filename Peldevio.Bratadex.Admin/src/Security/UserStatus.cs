/*
 * Lookup entity for a user status, holding an ID and a title. The users that have the status and
 * the status-change rows that use it are both left out of JSON.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Security
{
    public partial class UserStatus
    {
        public UserStatus()
        {
            Users = new HashSet<User>();
            UserStatusHistories = new HashSet<UserStatusHistory>();
        }

        public short UserStatusID { get; set; }
        public string Title { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        internal virtual ICollection<User> Users { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<UserStatusHistory> UserStatusHistories { get; set; }
    }
}
