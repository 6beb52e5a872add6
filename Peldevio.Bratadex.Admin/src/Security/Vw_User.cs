/*
 * Holds a user's ID, status ID, name fields and email only, with no password, fingerprint or
 * navigation members.
 */
namespace Peldevio.Bratadex.Admin.Security
{
    public partial class Vw_User
    {
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string KnownAs { get; set; }
        public string Email { get; set; }
    }
}
