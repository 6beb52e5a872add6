/*
 * Maps a user row. Name, contact, status and cell fields are public and serialized. The account,
 * password, audit and entity-link fields are internal and skipped by JSON output. The user links
 * to documents and store locations twice each, and also to scan sessions and an entity. The
 * constructor starts every collection empty.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Script.Serialization;
    
    public partial class DocumentsUser
    {
        public DocumentsUser()
        {
            this.Documents = new HashSet<Document>();
            // Document and DocumentStoreLocation each link to users twice, through UserCreatedBy
            // and UserUpdatedBy, hence two collections of each kind. The model mapping, not this
            // class, decides which collection pairs with which link.
            this.Documents1 = new HashSet<Document>();
            this.DocumentStoreLocations = new HashSet<DocumentStoreLocation>();
            this.DocumentStoreLocations1 = new HashSet<DocumentStoreLocation>();
            this.ScanSessions = new HashSet<ScanSession>();
        }
    
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string KnownAs { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Internal members can't be reached from outside this assembly, and ScriptIgnore also
        /// keeps them out of JSON.
        /// </summary>
        [ScriptIgnore]
        internal string NTAccount { get; set; }

        [ScriptIgnore]
        internal bool IsPasswordExpired { get; set; }

        [ScriptIgnore]
        internal System.DateTime PasswordDate { get; set; }

        [ScriptIgnore]
        internal string PasswordHash { get; set; }

        [ScriptIgnore]
        internal string PasswordSalt { get; set; }

        [ScriptIgnore]
        internal string PasswordChallenge { get; set; }

        [ScriptIgnore]
        internal string PasswordQuestion { get; set; }
    
        [ScriptIgnore]
        internal string PasswordAnswerHash { get; set; }

        [ScriptIgnore]
        internal string PasswordAnswerSalt { get; set; }

        [ScriptIgnore]
        internal string PasswordAnswerChallenge { get; set; }

        [ScriptIgnore]
        internal long CreatedByID { get; set; }

        [ScriptIgnore]
        internal System.DateTime CreatedDate { get; set; }

        [ScriptIgnore]
        internal long UpdatedByID { get; set; }

        [ScriptIgnore]
        internal System.DateTime UpdatedDate { get; set; }

        [ScriptIgnore]
        internal Nullable<int> EntityID { get; set; }

        [ScriptIgnore]
        internal string ItemID { get; set; }

        public string Cell { get; set; }

        /// <summary>
        /// Public, so other assemblies can read it, but JSON output leaves it out.
        /// </summary>
        [ScriptIgnore]
        public byte[] FingerprintTemplate { get; set; }

        [ScriptIgnore]
        public virtual ICollection<Document> Documents { get; set; }

        [ScriptIgnore]
        public virtual ICollection<Document> Documents1 { get; set; }

        [ScriptIgnore]
        public virtual ICollection<DocumentStoreLocation> DocumentStoreLocations { get; set; }

        [ScriptIgnore]
        public virtual ICollection<DocumentStoreLocation> DocumentStoreLocations1 { get; set; }

        /// <summary>
        /// Serialized, while DocumentEntity skips its Users collection, so the link doesn't loop.
        /// </summary>
        public virtual DocumentEntity Entity { get; set; }

        /// <summary>
        /// Left out of JSON: each scan session points back at this user.
        /// </summary>
        [ScriptIgnore]
        public virtual ICollection<ScanSession> ScanSessions { get; set; }
    }
}
