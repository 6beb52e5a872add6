/*
 * Links a role to a securable with read and edit flags; JavaScriptSerializer skips the Securable
 * navigation via ScriptIgnore.
 */
namespace Peldevio.Bratadex.Admin.Security
{
    public class RoleSecurable
    {
        public short RoleID { get; set; }
        public short SecurableID { get; set; }
        public bool CanRead { get; set; }
        public bool CanEdit { get; set; }
    
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual Securable Securable { get; set; }
        public virtual Role Role { get; set; }
    }
}
