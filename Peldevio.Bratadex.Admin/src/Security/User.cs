/*
 * Entity for one user: identity and contact fields, password and password-answer hashes, salts and
 * challenges, a fingerprint template, status, settings and roles, plus audit fields. The hashes,
 * salts, challenges, the template, the status links and the new-password members carry
 * ScriptIgnore, so JSON built with JavaScriptSerializer leaves them out. Names, email, settings
 * and roles are not marked and go through. HasFingerprintTemplate is computed from the template,
 * so a client can learn that one exists without receiving its bytes.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Security
{
    public partial class User
    {
        /// <summary>
        /// All three collections start empty, so a new user can be filled in before saving and code
        /// that reads them does not meet null.
        /// </summary>
        public User()
        {
            UserStatusHistories = new HashSet<UserStatusHistory>();
            UserSettings = new HashSet<UserSetting>();
            Roles = new HashSet<Role>();
        }

        public long UserID { get; set; }
        public short UserStatusID { get; set; }
        /// <summary>
        /// Nullable, so a user may have no entity, unlike ReportDefinition, whose EntityID is
        /// required.
        /// </summary>
        public int? EntityID { get; set; }
        /// <summary>
        /// A string here, while ReportDefinition.ItemID is a long.
        /// </summary>
        public string ItemID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string KnownAs { get; set; }
        public string Email { get; set; }
        public string NTAccount { get; set; }
        public string Cell { get; set; }
        public bool IsPasswordExpired { get; set; }
        public DateTime PasswordDate { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public string PasswordHash { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public string PasswordSalt { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public string PasswordChallenge { get; set; }
        public string PasswordQuestion { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public string PasswordAnswerHash { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public string PasswordAnswerSalt { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public string PasswordAnswerChallenge { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public byte[] FingerprintTemplate { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string FingerprintRequestToken { get; set; }
        public DateTime? FingerprintRequestExpiryDate { get; set; }
        public long? UserProfileDocID { get; set; }
        public long? OfficeLocationID { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<UserStatusHistory> UserStatusHistories { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual UserStatus UserStatus { get; set; }
        public virtual ICollection<UserSetting> UserSettings { get; set; }
        public virtual ICollection<Role> Roles { get; set; }

        /// <summary>
        /// True whenever the array is not null, even when it has zero length. It reflects only what
        /// was loaded into FingerprintTemplate, and because it is not ignored in JSON, the JSON
        /// shows whether a template exists while the bytes are left out.
        /// </summary>
        public bool HasFingerprintTemplate
        {
            get { return FingerprintTemplate != null; }
        }

        /// <summary>
        /// Has no matching column in the database; it is filled in by callers.
        /// </summary>
        public string FingerprintTemplateHEX { get; set; }

        /// <summary>
        /// Has no matching column in the database; it carries a plain value from callers and, like the
        /// password hashes, salts and challenges, is left out of JSON.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public string NewPassword { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public string NewPasswordAnswer { get; set; }
    }
}
