/*
 * Exposes the admin security database through Entity Framework 6: typed sets for querying tables
 * and a view, plus one wrapper per stored procedure. Every wrapper follows the same path. It turns
 * each argument into an ObjectParameter, turning a null argument into a typed NULL, then calls
 * ExecuteFunction on the underlying ObjectContext using the procedure's mapped name. Writes return
 * the int from ExecuteFunction. Reads return an ObjectResult that is read from the database as it
 * is enumerated. Lazy loading is off, so navigation properties on returned entities stay empty
 * unless loaded explicitly.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Peldevio.Bratadex.Admin.Security
{
    /// <summary>
    /// Extends DbContext, so an instance owns a connection and a change tracker and must be
    /// disposed after use; nothing here guards against sharing one instance across threads.
    /// </summary>
    public class BratadexAdminSecurityContext : DbContext
    {
        /// <summary>
        /// The "name=" prefix makes EF look up the connection string by that exact key in the
        /// application configuration and throw if it is absent, instead of treating the text as a
        /// database name.
        /// </summary>
        public BratadexAdminSecurityContext()
            : base("name=BratadexAdminSecurityContext")
        {
            // With lazy loading off, reading a navigation such as RoleSecurable.Role does not
            // query the database; it stays null unless the query used Include or the related
            // entity is already tracked.
            Configuration.LazyLoadingEnabled = false;
        }

        /// <summary>
        /// The model comes from the mapping metadata named in the connection string, not from these
        /// classes.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF reaches this only when it tries to build the model from the classes by
            // convention, for example when the connection string carries no model metadata; the
            // exception stops that instead of letting it invent a schema.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each DbSet is virtual, so a subclass or test double can replace it; queries against
        /// these sets are tracked by this context unless AsNoTracking is used.
        /// </summary>
        public virtual DbSet<Application> Applications { get; set; }
        public virtual DbSet<PasswordQuestion> PasswordQuestions { get; set; }
        public virtual DbSet<Securable> Securables { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserSetting> UserSettings { get; set; }
        public virtual DbSet<UserStatus> UserStatus { get; set; }
        public virtual DbSet<UserStatusHistory> UserStatusHistories { get; set; }
        public virtual DbSet<WorkflowBuddy> WorkflowBuddies { get; set; }
        public virtual DbSet<RoleSecurable> RoleSecurables { get; set; }
        /// <summary>
        /// A set over a database view; whether rows can be saved back depends on the mapping, not
        /// on this declaration.
        /// </summary>
        public virtual DbSet<Vw_User> Vw_User { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
    
        /// <summary>
        /// Sends six values to Pr_SaveUserPassword; the new password is passed exactly as the
        /// caller supplies it, with no change made here.
        /// </summary>
        public virtual int Pr_SaveUserPassword(Nullable<long> updatedByID, Nullable<long> userID, string userName, string authMode, string newPassword, Nullable<bool> isPasswordReset)
        {
            // The null test decides how the parameter is built: updatedByID = 7 gives a parameter
            // holding 7L, while null gives a parameter typed as long with no value, which reaches
            // the procedure as a NULL bigint.
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var authModeParameter = authMode != null ?
                new ObjectParameter("AuthMode", authMode) :
                new ObjectParameter("AuthMode", typeof(string));
    
            var newPasswordParameter = newPassword != null ?
                new ObjectParameter("NewPassword", newPassword) :
                new ObjectParameter("NewPassword", typeof(string));
    
            var isPasswordResetParameter = isPasswordReset.HasValue ?
                new ObjectParameter("IsPasswordReset", isPasswordReset) :
                new ObjectParameter("IsPasswordReset", typeof(bool));
    
            // The names given to each ObjectParameter must match the parameter names of the mapped
            // function; renaming one here without the mapping makes the call fail at run time, not
            // at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserPassword", updatedByIDParameter, userIDParameter, userNameParameter, authModeParameter, newPasswordParameter, isPasswordResetParameter);
        }
    
        /// <summary>
        /// Passes two key values, a schema name, a table name and column names to the procedure,
        /// all as strings; every one of them, and the format of relatedIds, is interpreted by the
        /// procedure, not by this method.
        /// </summary>
        public virtual int Pr_UpdateRelatedTable(string primaryID, string primaryColumnName, string relatedIds, string relatedSchema, string relatedTableName, string relatedPrimaryColumnName)
        {
            var primaryIDParameter = primaryID != null ?
                new ObjectParameter("PrimaryID", primaryID) :
                new ObjectParameter("PrimaryID", typeof(string));
    
            var primaryColumnNameParameter = primaryColumnName != null ?
                new ObjectParameter("PrimaryColumnName", primaryColumnName) :
                new ObjectParameter("PrimaryColumnName", typeof(string));
    
            var relatedIdsParameter = relatedIds != null ?
                new ObjectParameter("RelatedIds", relatedIds) :
                new ObjectParameter("RelatedIds", typeof(string));
    
            var relatedSchemaParameter = relatedSchema != null ?
                new ObjectParameter("RelatedSchema", relatedSchema) :
                new ObjectParameter("RelatedSchema", typeof(string));
    
            var relatedTableNameParameter = relatedTableName != null ?
                new ObjectParameter("RelatedTableName", relatedTableName) :
                new ObjectParameter("RelatedTableName", typeof(string));
    
            var relatedPrimaryColumnNameParameter = relatedPrimaryColumnName != null ?
                new ObjectParameter("RelatedPrimaryColumnName", relatedPrimaryColumnName) :
                new ObjectParameter("RelatedPrimaryColumnName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_UpdateRelatedTable", primaryIDParameter, primaryColumnNameParameter, relatedIdsParameter, relatedSchemaParameter, relatedTableNameParameter, relatedPrimaryColumnNameParameter);
        }
    
        /// <summary>
        /// A null userID reaches the procedure as a NULL bigint; how the procedure treats that is
        /// decided in the database.
        /// </summary>
        public virtual int Pr_ClearUserSettings(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ClearUserSettings", userIDParameter);
        }
    
        /// <summary>
        /// Returns User entities that the context tracks under the default AppendOnly merge option,
        /// so a user already tracked keeps its in-memory values rather than the freshly read ones.
        /// </summary>
        public virtual ObjectResult<User> Pr_GetUser(Nullable<long> returnUserID, Nullable<long> userID)
        {
            var returnUserIDParameter = returnUserID.HasValue ?
                new ObjectParameter("ReturnUserID", returnUserID) :
                new ObjectParameter("ReturnUserID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The ObjectResult reads rows from the database as it is enumerated and can be
            // enumerated only once; call ToList to keep the users.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<User>("Pr_GetUser", returnUserIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// Same call as the overload above, but the caller picks the merge option, for example
        /// OverwriteChanges to refresh tracked users or NoTracking to read without tracking.
        /// </summary>
        public virtual ObjectResult<User> Pr_GetUser(Nullable<long> returnUserID, Nullable<long> userID, MergeOption mergeOption)
        {
            var returnUserIDParameter = returnUserID.HasValue ?
                new ObjectParameter("ReturnUserID", returnUserID) :
                new ObjectParameter("ReturnUserID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<User>("Pr_GetUser", mergeOption, returnUserIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// The same nullable rule applies to all seven arguments, so leaving an optional name as
        /// null sends NULL rather than an empty string.
        /// </summary>
        public virtual int Pr_SaveUser(Nullable<long> userID, string knownAs, string lastName, string firstName, string email, string nTAccount, Nullable<long> updatedByID)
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
    
            var firstNameParameter = firstName != null ?
                new ObjectParameter("FirstName", firstName) :
                new ObjectParameter("FirstName", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var nTAccountParameter = nTAccount != null ?
                new ObjectParameter("NTAccount", nTAccount) :
                new ObjectParameter("NTAccount", typeof(string));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUser", userIDParameter, knownAsParameter, lastNameParameter, firstNameParameter, emailParameter, nTAccountParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// The status id is a short and goes to the procedure as a smallint-typed parameter, unlike
        /// the long user ids.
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
    
        /// <summary>
        /// The roles are sent as one string, rolesCsv, and the procedure is left to split it; the
        /// method passes an empty string through as is.
        /// </summary>
        public virtual int Pr_SaveUserRoles(Nullable<long> userID, string rolesCsv, Nullable<long> updatedByID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var rolesCsvParameter = rolesCsv != null ?
                new ObjectParameter("RolesCsv", rolesCsv) :
                new ObjectParameter("RolesCsv", typeof(string));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserRoles", userIDParameter, rolesCsvParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// The argument order here, update user first and target user last, differs from other
        /// wrappers, so positional calls are easy to swap.
        /// </summary>
        public virtual int Pr_SaveUserSettings(Nullable<long> updateUserID, string settingName, string settingValue, Nullable<long> userID)
        {
            var updateUserIDParameter = updateUserID.HasValue ?
                new ObjectParameter("UpdateUserID", updateUserID) :
                new ObjectParameter("UpdateUserID", typeof(long));
    
            var settingNameParameter = settingName != null ?
                new ObjectParameter("SettingName", settingName) :
                new ObjectParameter("SettingName", typeof(string));
    
            var settingValueParameter = settingValue != null ?
                new ObjectParameter("SettingValue", settingValue) :
                new ObjectParameter("SettingValue", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserSettings", updateUserIDParameter, settingNameParameter, settingValueParameter, userIDParameter);
        }
    
        /// <summary>
        /// The fingerprint bytes are passed through unchanged; a null array becomes a NULL
        /// parameter typed as byte[].
        /// </summary>
        public virtual int Pr_SaveUserFingerprint(Nullable<long> userID, byte[] fingerprint, Nullable<long> updatedByID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The byte[] type is needed for the null case so EF can still build a binary-typed
            // NULL parameter when no value exists to infer it from.
            var fingerprintParameter = fingerprint != null ?
                new ObjectParameter("Fingerprint", fingerprint) :
                new ObjectParameter("Fingerprint", typeof(byte[]));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveUserFingerprint", userIDParameter, fingerprintParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// Takes the same four ids as Pr_SaveUserWorkflowBuddy and sends them to a different
        /// procedure, so a saved pairing can be matched by the same values.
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
        /// Rows map to Pr_GetUserWorkflowBuddies_Result, a plain result type, so the context does
        /// not track them and no merge option overload is needed.
        /// </summary>
        public virtual ObjectResult<Pr_GetUserWorkflowBuddies_Result> Pr_GetUserWorkflowBuddies(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetUserWorkflowBuddies_Result>("Pr_GetUserWorkflowBuddies", userIDParameter);
        }
    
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
        /// RoleSecurable is an entity type, so returned rows are tracked, and their Role and
        /// Securable navigations stay empty because lazy loading is off.
        /// </summary>
        public virtual ObjectResult<RoleSecurable> Pr_GetRoleSecurables(Nullable<short> roleID)
        {
            var roleIDParameter = roleID.HasValue ?
                new ObjectParameter("RoleID", roleID) :
                new ObjectParameter("RoleID", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<RoleSecurable>("Pr_GetRoleSecurables", roleIDParameter);
        }
    
        /// <summary>
        /// The merge option controls how these rows combine with RoleSecurable entities the context
        /// already tracks.
        /// </summary>
        public virtual ObjectResult<RoleSecurable> Pr_GetRoleSecurables(Nullable<short> roleID, MergeOption mergeOption)
        {
            var roleIDParameter = roleID.HasValue ?
                new ObjectParameter("RoleID", roleID) :
                new ObjectParameter("RoleID", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<RoleSecurable>("Pr_GetRoleSecurables", mergeOption, roleIDParameter);
        }
    
        /// <summary>
        /// Sends the securable list as one string, securablesCsv, with the role id as a smallint;
        /// the procedure parses the list.
        /// </summary>
        public virtual int Pr_SaveRoleSecurables(Nullable<short> roleID, string securablesCsv, Nullable<long> updatedByID)
        {
            var roleIDParameter = roleID.HasValue ?
                new ObjectParameter("RoleID", roleID) :
                new ObjectParameter("RoleID", typeof(short));
    
            var securablesCsvParameter = securablesCsv != null ?
                new ObjectParameter("SecurablesCsv", securablesCsv) :
                new ObjectParameter("SecurablesCsv", typeof(string));
    
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SaveRoleSecurables", roleIDParameter, securablesCsvParameter, updatedByIDParameter);
        }
    
        /// <summary>
        /// createToken is a nullable bool; null sends a NULL bit, so callers should pass true or
        /// false explicitly when the procedure needs a choice.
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
        /// Returns a sequence of strings from the procedure; an empty sequence means it returned no
        /// rows, and callers must enumerate it once to read the value.
        /// </summary>
        public virtual ObjectResult<string> Pr_ValidateFingerPrintRequestToken(string fingerprintRequestToken)
        {
            var fingerprintRequestTokenParameter = fingerprintRequestToken != null ?
                new ObjectParameter("FingerprintRequestToken", fingerprintRequestToken) :
                new ObjectParameter("FingerprintRequestToken", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_ValidateFingerPrintRequestToken", fingerprintRequestTokenParameter);
        }
    
        /// <summary>
        /// Returns tracked User entities found by the request token under the default merge option;
        /// the overload below lets the caller choose.
        /// </summary>
        public virtual ObjectResult<User> Pr_GetUserByFingerPrintRequestToken(string fingerprintRequestToken)
        {
            var fingerprintRequestTokenParameter = fingerprintRequestToken != null ?
                new ObjectParameter("FingerprintRequestToken", fingerprintRequestToken) :
                new ObjectParameter("FingerprintRequestToken", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<User>("Pr_GetUserByFingerPrintRequestToken", fingerprintRequestTokenParameter);
        }
    
        public virtual ObjectResult<User> Pr_GetUserByFingerPrintRequestToken(string fingerprintRequestToken, MergeOption mergeOption)
        {
            var fingerprintRequestTokenParameter = fingerprintRequestToken != null ?
                new ObjectParameter("FingerprintRequestToken", fingerprintRequestToken) :
                new ObjectParameter("FingerprintRequestToken", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<User>("Pr_GetUserByFingerPrintRequestToken", mergeOption, fingerprintRequestTokenParameter);
        }
    
        /// <summary>
        /// Each returned string is one value from the procedure's single result column, read once
        /// during enumeration.
        /// </summary>
        public virtual ObjectResult<string> Pr_GetUsersInRole(string appName, string roleName, string authMode)
        {
            var appNameParameter = appName != null ?
                new ObjectParameter("AppName", appName) :
                new ObjectParameter("AppName", typeof(string));
    
            var roleNameParameter = roleName != null ?
                new ObjectParameter("RoleName", roleName) :
                new ObjectParameter("RoleName", typeof(string));
    
            var authModeParameter = authMode != null ?
                new ObjectParameter("AuthMode", authMode) :
                new ObjectParameter("AuthMode", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_GetUsersInRole", appNameParameter, roleNameParameter, authModeParameter);
        }
    
        /// <summary>
        /// Role ids go in as one string and rows map to a plain result type that the context does
        /// not track.
        /// </summary>
        public virtual ObjectResult<Pr_GetUsersInRoles_Result> Pr_GetUsersInRoles(string roleIds)
        {
            var roleIdsParameter = roleIds != null ?
                new ObjectParameter("RoleIds", roleIds) :
                new ObjectParameter("RoleIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetUsersInRoles_Result>("Pr_GetUsersInRoles", roleIdsParameter);
        }
    
        /// <summary>
        /// A null userID is sent as a NULL bigint; which users count as active is decided by the
        /// procedure.
        /// </summary>
        public virtual ObjectResult<Pr_GetActiveUsers_Result> Pr_GetActiveUsers(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetActiveUsers_Result>("Pr_GetActiveUsers", userIDParameter);
        }
    }
}
