/*
 * Holds one user row as seen by the comment service. When it is written with JavaScriptSerializer,
 * only public, non-ignored properties reach the JSON, so account and password data stay
 * server-side.
 */
namespace Peldevio.Bratadex.Services.Comments.Entities
{
    using System;
    using System.Web.Script.Serialization;

    public class CommentsUser
    {
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// ScriptIgnore keeps JavaScriptSerializer from writing the member, here the account name
        /// and every password and challenge field below.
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
        /// <summary>
        /// These audit fields are internal, and JavaScriptSerializer reads only public members, so
        /// they are left out of JSON even without ScriptIgnore.
        /// </summary>
        internal long CreatedByID { get; set; }
        internal System.DateTime CreatedDate { get; set; }
        internal long UpdatedByID { get; set; }
        internal System.DateTime UpdatedDate { get; set; }

        internal Nullable<int> EntityID { get; set; }
        /// <summary>
        /// ItemID is a string here, while Pr_CommentCreate takes the item identifier as a long.
        /// </summary>
        internal string ItemID { get; set; }

        public string KnownAs { get; set; }
        public string Cell { get; set; }
    }
}
