/*
 * Holds one user record. It includes the status, names, contact details, password data, a
 * fingerprint template and audit fields. The hashes, salts, challenges and fingerprint bytes
 * travel with every instance, so anything that serializes or logs the object carries them too.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_GetUserDetails_Result
    {
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
        /// <summary>
        /// EntityID is a Nullable&lt;int&gt;, while ItemID is a string.
        /// </summary>
        public Nullable<int> EntityID { get; set; }
        public string ItemID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string KnownAs { get; set; }
        public string Email { get; set; }
        public string NTAccount { get; set; }
        public string Cell { get; set; }
        /// <summary>
        /// Plain bool that defaults to false when unset.
        /// </summary>
        public bool IsPasswordExpired { get; set; }
        public System.DateTime PasswordDate { get; set; }
        public string PasswordHash { get; set; }
        public string PasswordSalt { get; set; }
        public string PasswordChallenge { get; set; }
        public string PasswordQuestion { get; set; }
        public string PasswordAnswerHash { get; set; }
        public string PasswordAnswerSalt { get; set; }
        public string PasswordAnswerChallenge { get; set; }
        /// <summary>
        /// Raw byte array; it may be null, and assigning it shares the same array rather than
        /// making a copy.
        /// </summary>
        public byte[] FingerprintTemplate { get; set; }
        /// <summary>
        /// The audit IDs and dates are non-nullable; unset dates read as DateTime.MinValue and
        /// unset IDs as 0.
        /// </summary>
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
    }
}
