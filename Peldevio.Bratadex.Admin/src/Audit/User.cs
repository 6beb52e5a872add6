/*
 * Entity for a user row as the audit context sees it, linked to the History and SystemLog rows
 * that user created. It holds identity and contact fields, password and answer hash, salt and
 * challenge values, and a fingerprint template as raw bytes.
 */
namespace Peldevio.Bratadex.Admin.Audit
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    #endregion

    public partial class User
    {
        public User()
        {
            // Both collections start as empty sets, so a new User can take related rows without a
            // null check; a User read from the database keeps them empty, with lazy loading off,
            // unless they are loaded.
            this.Histories = new HashSet<History>();
            this.SystemLogs = new HashSet<SystemLog>();
        }

        public Int64 UserID { get; set; }
        public Int16 UserStatusID { get; set; }
        public Nullable<Int32> EntityID { get; set; }
        public String ItemID { get; set; }
        public String LastName { get; set; }
        public String FirstName { get; set; }
        public String FullName { get; set; }
        public String KnownAs { get; set; }
        public String Email { get; set; }
        public String NTAccount { get; set; }
        public String Cell { get; set; }
        public Boolean IsPasswordExpired { get; set; }
        public DateTime PasswordDate { get; set; }
        public String PasswordHash { get; set; }
        public String PasswordSalt { get; set; }
        public String PasswordChallenge { get; set; }
        public String PasswordQuestion { get; set; }
        public String PasswordAnswerHash { get; set; }
        public String PasswordAnswerSalt { get; set; }
        public String PasswordAnswerChallenge { get; set; }
        public Byte[] FingerprintTemplate { get; set; }
        public Int64 CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public Int64 UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }

        public virtual ICollection<History> Histories { get; set; }
        public virtual ICollection<SystemLog> SystemLogs { get; set; }
    }
}
