/*
 * Declares the entity and result classes that the security context materializes. Application, Role
 * and Securable are tracked entities whose constructors start each navigation collection as an
 * empty HashSet. Reading a collection on a freshly loaded entity therefore gives an empty set, not
 * null, even though the context never lazy-loads it; the collection fills only through Include or
 * relationship fix-up. The Pr_..._Result classes are plain row shapes for stored procedure results
 * and carry no navigation properties.
 */
namespace Peldevio.Bratadex.Admin.Security
{
    using System;
    using System.Collections.Generic;
    
    public partial class Application
    {
        public Application()
        {
            this.Roles = new HashSet<Role>();
        }
    
        public long ApplicationID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// GetRoles and GetSecurables skip rows where the matching IsCancelled flag on Role or
        /// Securable is true, while GetApplications returns every application whatever this value
        /// is.
        /// </summary>
        public bool IsCancelled { get; set; }
    
        public virtual ICollection<Role> Roles { get; set; }
    }
    
    public partial class PasswordQuestion
    {
        public string Title { get; set; }
        public long PasswordQuestionID { get; set; }
    }
    
    public partial class Role
    {
        public Role()
        {
            this.RoleSecurables = new HashSet<RoleSecurable>();
            this.Users = new HashSet<User>();
        }
    
        /// <summary>
        /// RoleID is a short, so role IDs go up to 32,767; GetRoleSecurables and SaveRoleSecurables
        /// take a short, while GetRoleByID takes a long and compares it with this value.
        /// </summary>
        public short RoleID { get; set; }
        public long ApplicationID { get; set; }
        public string Name { get; set; }
        public bool IsCancelled { get; set; }
    
        public virtual Application Application { get; set; }
        public virtual ICollection<RoleSecurable> RoleSecurables { get; set; }
        /// <summary>
        /// Role.Users and User.Roles form a many-to-many pair, and GetUserRoles reaches it from the
        /// User side with Include("Roles").
        /// </summary>
        public virtual ICollection<User> Users { get; set; }
    }
    
    public partial class Securable
    {
        public Securable()
        {
            this.RoleSecurables = new HashSet<RoleSecurable>();
        }
    
        public short SecurableID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsSystem { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// JavaScriptSerializer skips this collection, so a serialized Securable goes out without
        /// its role links.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<RoleSecurable> RoleSecurables { get; set; }
    }
    
    public partial class Pr_GetActiveUsers_Result
    {
        /// <summary>
        /// The fields are filled by column name from the procedure's rows;
        /// Pr_GetUsersInRoles_Result has the same seven columns.
        /// </summary>
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string KnownAs { get; set; }
        public string Email { get; set; }
    }
    
    public partial class Pr_GetRoleSecurables_Result
    {
        public short RoleID { get; set; }
        public short SecurableID { get; set; }
        public bool CanRead { get; set; }
        public bool CanEdit { get; set; }
    }
    
    public partial class Pr_GetUserByFingerPrintRequestToken_Result
    {
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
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
        /// IsPasswordExpired and PasswordDate are nullable in this shape, so a NULL from the
        /// procedure maps here without error, whereas Pr_GetUser_Result declares both as
        /// non-nullable.
        /// </summary>
        public Nullable<bool> IsPasswordExpired { get; set; }
        public Nullable<System.DateTime> PasswordDate { get; set; }
        public string PasswordHash { get; set; }
        public string PasswordSalt { get; set; }
        public string PasswordChallenge { get; set; }
        public string PasswordQuestion { get; set; }
        public string PasswordAnswerHash { get; set; }
        public string PasswordAnswerSalt { get; set; }
        public string PasswordAnswerChallenge { get; set; }
        public byte[] FingerprintTemplate { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public string FingerprintRequestToken { get; set; }
        public Nullable<System.DateTime> FingerprintRequestExpiryDate { get; set; }
    }
    
    public partial class Pr_GetUsersInRoles_Result
    {
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string KnownAs { get; set; }
        public string Email { get; set; }
    }
    
    public partial class Pr_GetUserWorkflowBuddies_Result
    {
        /// <summary>
        /// Each row pairs one workflow with one buddy user; WorkflowID and BuddyUserID are the
        /// values that DeleteUserWorkflowBuddy and SaveUserWorkflowBuddy take.
        /// </summary>
        public string WorkflowFriendlyName { get; set; }
        public string KnownAs { get; set; }
        public long WorkflowID { get; set; }
        public long BuddyUserID { get; set; }
    }
    
    public partial class Pr_GetUser_Result
    {
        public long UserID { get; set; }
        public short UserStatusID { get; set; }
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
        /// These two properties are non-nullable, so a NULL in either column makes materialization
        /// of this shape throw.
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
        public byte[] FingerprintTemplate { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
    }
}
