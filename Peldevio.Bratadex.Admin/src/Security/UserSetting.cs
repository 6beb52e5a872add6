/*
 * A named setting value for one user, with a cancel flag.
 */
namespace Peldevio.Bratadex.Admin.Security
{
    public partial class UserSetting
    {
        public long UserID { get; set; }
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// Left out of JSON, so a user's serialized settings do not lead back to the user.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual User User { get; set; }
    }
}
