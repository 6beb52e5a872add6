/*
 * Maps the security database into an Entity Framework 6 database-first DbContext. Its DbSet
 * properties expose the tables and the Vw_User set to LINQ queries, and its Pr_ methods wrap
 * stored procedures through the underlying ObjectContext. Every wrapper follows one pattern: it
 * turns each argument into a named ObjectParameter, then calls ExecuteFunction with the
 * procedure's import name. When an argument is null, the wrapper sends a typed parameter with no
 * value, so the procedure receives a database NULL of the right type. Wrappers that return rows
 * give back an ObjectResult, which streams the rows and can be enumerated only once. The other
 * wrappers return the count that ExecuteFunction reports, and SecurityDatabase materializes most
 * row results with ToList.
 */
namespace Peldevio.Bratadex.Admin.Security
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class BratadexAdminSecurityContext : DbContext
    {
        /// <summary>
        /// Needs a connection string named BratadexAdminSecurityContext in the configuration file.
        /// </summary>
        public BratadexAdminSecurityContext()
            : base("name=BratadexAdminSecurityContext")
        {
            // With lazy loading off, navigation properties such as User.Roles stay unloaded unless
            // a query asks for them with Include, which is why SecurityDatabase uses Include in
            // GetUserRoles, GetUserByID and GetRoleByID; an unloaded collection holds only what
            // the entity constructor put there, such as the empty HashSet in Role's constructor,
            // and reading it makes no database call.
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by Code First
            // conventions, so the model must come from the entity data model metadata named in the
            // connection string; a plain provider connection string makes the first use of the
            // context fail with this exception.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Application> Applications { get; set; }
        public virtual DbSet<DelegationWorkflow> DelegationWorkflows { get; set; }
        public virtual DbSet<PasswordQuestion> PasswordQuestions { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<RoleSecurable> RoleSecurables { get; set; }
        public virtual DbSet<Securable> Securables { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserSetting> UserSettings { get; set; }
        public virtual DbSet<UserSource> UserSources { get; set; }
        /// <summary>
        /// The set is named UserStatus in the singular, and SecurityDatabase.GetUserStatus reads it
        /// whole.
        /// </summary>
        public virtual DbSet<UserStatus> UserStatus { get; set; }
        public virtual DbSet<UserStatusType> UserStatusTypes { get; set; }
        /// <summary>
        /// SecurityDatabase reads user lists and single read-only users from this set in GetUsers
        /// and GetUserViewOnly, while changes to users go through the Pr_Save procedures below.
        /// </summary>
        public virtual DbSet<Vw_User> Vw_User { get; set; }
    
        /// <summary>
        /// Returns the affected-row count that ExecuteFunction reports for the procedure.
        /// </summary>
        public virtual int Pr_ClearUserSettings(Nullable<long> userID)
        {
            // A null userID still sends a UserID parameter, typed long with no value:
            // Pr_ClearUserSettings(null) passes NULL, while Pr_ClearUserSettings(5) passes 5.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The non-generic ExecuteFunction runs the procedure at once and reads no rows;
            // SecurityDatabase.ClearUserSettings discards the returned count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ClearUserSettings", userIDParameter);
        }
    
        public virtual ObjectResult<Pr_GetActiveUsers_Result> Pr_GetActiveUsers(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Rows are shaped into Pr_GetActiveUsers_Result objects by column name; these are not
            // entities, so the context does not track them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetActiveUsers_Result>("Pr_GetActiveUsers", userIDParameter);
        }
    
        /// <summary>
        /// RoleID is sent as a short to match Role.RoleID; SecurityDatabase.GetRoleSecurables
        /// always supplies a value.
        /// </summary>
        public virtual ObjectResult<RoleSecurable> Pr_GetRoleSecurables(Nullable<short> roleID)
        {
            var roleIDParameter = roleID.HasValue ?
                new ObjectParameter("RoleID", roleID) :
                new ObjectParameter("RoleID", typeof(short));
    
            // The rows are materialized as RoleSecurable entities, so with the default merge
            // option they are attached to this context, and a row whose key is already tracked
            // comes back as the existing instance.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<RoleSecurable>("Pr_GetRoleSecurables", roleIDParameter);
        }
    
        /// <summary>
        /// ReturnUserID and UserID are separate parameters, sent in that order; the rows come back
        /// as tracked User entities, and SecurityDatabase.GetUser keeps only the first.
        /// </summary>
        public virtual ObjectResult<User> Pr_GetUser(Nullable<long> returnUserID, Nullable<long> userID)
        {
            var returnUserIDParameter = returnUserID.HasValue ?
                new ObjectParameter("ReturnUserID", returnUserID) :
                new ObjectParameter("ReturnUserID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<User>("Pr_GetUser", returnUserIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// A null token is sent as a NULL string parameter; the rows map to User entities, and
        /// GetUserByRequestToken keeps the first, or null when no user matches.
        /// </summary>
        public virtual ObjectResult<User> Pr_GetUserByFingerPrintRequestToken(string token)
        {
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<User>("Pr_GetUserByFingerPrintRequestToken", tokenParameter);
        }
    
        /// <summary>
        /// Each result row pairs a workflow, by ID and friendly name, with a buddy user's ID and
        /// KnownAs; GetUserWorkflowBuddies copies them into a list.
        /// </summary>
        public virtual ObjectResult<Pr_GetUserWorkflowBuddies_Result> Pr_GetUserWorkflowBuddies(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetUserWorkflowBuddies_Result>("Pr_GetUserWorkflowBuddies", userIDParameter);
        }
    
        /// <summary>
        /// RoleID is a string here, unlike the short used by Pr_GetRoleSecurables;
        /// SecurityDatabase.GetUsers(short) converts with ToString, so role 3 is sent as "3".
        /// </summary>
        public virtual ObjectResult<Pr_GetUsersInRoles_Result> Pr_GetUsersInRoles(string roleID)
        {
            var roleIDParameter = roleID != null ?
                new ObjectParameter("RoleID", roleID) :
                new ObjectParameter("RoleID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetUsersInRoles_Result>("Pr_GetUsersInRoles", roleIDParameter);
        }
    
        public virtual ObjectResult<string> Pr_ValidateFingerPrintRequestToken(string token)
        {
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            // ExecuteFunction<string> reads the procedure's column as strings;
            // ValidateFingerPrintRequest returns the first one, or null when the procedure yields
            // no rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_ValidateFingerPrintRequestToken", tokenParameter);
        }
    
        /// <summary>
        /// The four IDs go in the order WorkflowID, UserID, BuddyUserID, UpdatedByID, the same as
        /// Pr_SaveUserWorkflowBuddy, so DeleteUserWorkflowBuddy and SaveUserWorkflowBuddy hand the
        /// same four values to either procedure.
        /// </summary>
        public virtual int Pr_DeleteUserWorkflowBuddy(Nullable<long> workflowID, Nullable<long> userID, Nullable<long> buddyUserID, Nullable<long> updatedByID)
        {
            var workflowIDParameter = workflowID.HasValue ?
                new ObjectParameter("WorkflowID", workflowID) :
                new ObjectParameter("WorkflowID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var buddyUserIDParameter = buddyUserID.HasValue ?
                new ObjectParameter("BuddyUserID", buddyUserID) :
                new ObjectParameter("BuddyUserID", typeof(long));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_DeleteUserWorkflowBuddy", workflowIDParameter, userIDParameter, buddyUserIDParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// Securables travels as one string rather than one row per securable, so a role's
        /// securables reach the procedure in a single call; a null string is sent as NULL.
        /// </summary>
        public virtual int Pr_SaveRoleSecurables(Nullable<short> roleID, string securables, Nullable<long> userID)
        {
            var roleIDParameter = roleID.HasValue ?
                new ObjectParameter("RoleID", roleID) :
                new ObjectParameter("RoleID", typeof(short));
    
            var securablesParameter = securables != null ?
                new ObjectParameter("Securables", securables) :
                new ObjectParameter("Securables", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveRoleSecurables", roleIDParameter, securablesParameter, userIDParameter);
        }
    
        /// <summary>
        /// Entity Framework matches each ObjectParameter to the function import by its name, such
        /// as NTAccount for nTAccount, not by position, so renaming a parameter string breaks the
        /// call even when the C# signature is unchanged.
        /// </summary>
        public virtual int Pr_SaveUser(Nullable<long> userID, string knownAs, string lastName, string firstname, string email, string nTAccount, Nullable<long> updatedByID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var knownAsParameter = knownAs != null ?
                new ObjectParameter("KnownAs", knownAs) :
                new ObjectParameter("KnownAs", typeof(string));
    
            var lastNameParameter = lastName != null ?
                new ObjectParameter("LastName", lastName) :
                new ObjectParameter("LastName", typeof(string));
    
            var firstnameParameter = firstname != null ?
                new ObjectParameter("Firstname", firstname) :
                new ObjectParameter("Firstname", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var nTAccountParameter = nTAccount != null ?
                new ObjectParameter("NTAccount", nTAccount) :
                new ObjectParameter("NTAccount", typeof(string));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUser", userIDParameter, knownAsParameter, lastNameParameter, firstnameParameter, emailParameter, nTAccountParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// A null array is sent as a NULL parameter typed byte[]; an empty array, by contrast, is
        /// sent as a value.
        /// </summary>
        public virtual int Pr_SaveUserFingerprint(Nullable<long> userID, byte[] fingerprintTemplate, Nullable<long> updatedByID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var fingerprintTemplateParameter = fingerprintTemplate != null ?
                new ObjectParameter("FingerprintTemplate", fingerprintTemplate) :
                new ObjectParameter("FingerprintTemplate", typeof(byte[]));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserFingerprint", userIDParameter, fingerprintTemplateParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// CreateToken is a nullable bool, so null sends NULL while true or false send a value;
        /// SaveUserFingerPrintRequest always passes true or false.
        /// </summary>
        public virtual int Pr_SaveUserFingerPrintRequestToken(Nullable<long> userID, Nullable<bool> createToken, Nullable<long> updatedByID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var createTokenParameter = createToken.HasValue ?
                new ObjectParameter("CreateToken", createToken) :
                new ObjectParameter("CreateToken", typeof(bool));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserFingerPrintRequestToken", userIDParameter, createTokenParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// Parameters go in the order UserID, UpdatedByID, UserName, AuthenticationType, Password,
        /// Force, and a null Force sends NULL; ResetUserPassword fills the first two with the same
        /// ID.
        /// </summary>
        public virtual int Pr_SaveUserPassword(Nullable<long> userID, Nullable<long> updatedByID, string userName, string authenticationType, string password, Nullable<bool> force)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var authenticationTypeParameter = authenticationType != null ?
                new ObjectParameter("AuthenticationType", authenticationType) :
                new ObjectParameter("AuthenticationType", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var forceParameter = force.HasValue ?
                new ObjectParameter("Force", force) :
                new ObjectParameter("Force", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserPassword", userIDParameter, updatedByIDParameter, userNameParameter, authenticationTypeParameter, passwordParameter, forceParameter);
        }
    
        /// <summary>
        /// Roles is a single string; SecurityDatabase.SaveUserRoles names its argument rolesCsv and
        /// passes it straight through.
        /// </summary>
        public virtual int Pr_SaveUserRoles(Nullable<long> userID, string roles, Nullable<long> updatedByID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var rolesParameter = roles != null ?
                new ObjectParameter("Roles", roles) :
                new ObjectParameter("Roles", typeof(string));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserRoles", userIDParameter, rolesParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// Each call sends one setting name and value; SecurityDatabase.SaveUserSetting calls it
        /// once per list item, so n settings mean n separate procedure calls.
        /// </summary>
        public virtual int Pr_SaveUserSettings(Nullable<long> userID, string settingName, string settingValue, Nullable<long> updatedByID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var settingNameParameter = settingName != null ?
                new ObjectParameter("SettingName", settingName) :
                new ObjectParameter("SettingName", typeof(string));
    
            var settingValueParameter = settingValue != null ?
                new ObjectParameter("SettingValue", settingValue) :
                new ObjectParameter("SettingValue", typeof(string));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserSettings", userIDParameter, settingNameParameter, settingValueParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// Same four parameters as Pr_DeleteUserWorkflowBuddy, in the same order.
        /// </summary>
        public virtual int Pr_SaveUserWorkflowBuddy(Nullable<long> workflowID, Nullable<long> userID, Nullable<long> buddyUserID, Nullable<long> updatedByID)
        {
            var workflowIDParameter = workflowID.HasValue ?
                new ObjectParameter("WorkflowID", workflowID) :
                new ObjectParameter("WorkflowID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var buddyUserIDParameter = buddyUserID.HasValue ?
                new ObjectParameter("BuddyUserID", buddyUserID) :
                new ObjectParameter("BuddyUserID", typeof(long));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserWorkflowBuddy", workflowIDParameter, userIDParameter, buddyUserIDParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// Unlike every other procedure here that takes UpdatedByID, this one takes it first;
        /// UpdateUserStatus passes its arguments in this same order, and UserStatusID is a short.
        /// </summary>
        public virtual int Pr_UserStatusUpdate(Nullable<long> updatedByID, string comments, Nullable<long> userID, Nullable<short> userStatusID)
        {
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var userStatusIDParameter = userStatusID.HasValue ?
                new ObjectParameter("UserStatusID", userStatusID) :
                new ObjectParameter("UserStatusID", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_UserStatusUpdate", updatedByIDParameter, commentsParameter, userIDParameter, userStatusIDParameter);
        }
    }
}
