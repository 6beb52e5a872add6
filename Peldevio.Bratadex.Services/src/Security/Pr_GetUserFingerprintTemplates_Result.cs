/*
 * Row returned by Pr_GetUserFingerprintTemplates: a user's ID, KnownAs name, email and raw
 * template bytes.
 */
namespace Peldevio.Bratadex.Services.Security
{
    public partial class Pr_GetUserFingerprintTemplates_Result
    {
        public long UserID { get; set; }
        public string KnownAs { get; set; }
        public string Email { get; set; }
        public byte[] FingerPrintTemplate { get; set; }
    }
}
