/*
 * Gives the security data one access class. Each SecurityDatabase builds a fresh
 * BratadexAdminSecurityContext, hands it to the Database base, and then runs LINQ queries on its
 * sets or forwards calls to the Pr_ wrappers. Queries end in ToList or FirstOrDefault, so they run
 * inside the method; the exception is GetUsers(short), which returns the wrapper's ObjectResult.
 * Because lazy loading is off, the methods that need related rows name them with Include. The file
 * also adds JSON output to User and an in-memory IsSelected flag to Securable.
 */
namespace Peldevio.Bratadex.Admin.Security
{
    using System.Collections.Generic;
    using System.Linq;
    using Peldevio.Bratadex.ComponentModel;

    public partial class User : BusinessObject
    {
        public override string ToJson()
        {
            // ObjectGraph mode is passed to the serializer; with lazy loading off, only navigation
            // data already loaded into this User can be serialized, such as the Roles and
            // UserSettings that GetUserByID loads.
            return JsonSerializer.Serialize<User>(this, JsonSerializationMode.ObjectGraph);
        }
    }

    public partial class Securable
    {
        /// <summary>
        /// Defaults to false, and no SecurityDatabase method sets it.
        /// </summary>
        public bool IsSelected { get; set; }
    }
    
    public class SecurityDatabase : Database<BratadexAdminSecurityContext>
    {
        public SecurityDatabase()
            : base(new BratadexAdminSecurityContext())
        { }

        public IEnumerable<Vw_User> GetUsers()
        {
            // Select(g => g) changes nothing; the filter drops the row whose UserID is 1 and the
            // sort uses KnownAs, so users 1, 2 and 3 known as "Cara", "Ann" and "Ben" come back as
            // Ann (2), then Ben (3).
            return this.Context.Vw_User
                .Select(g => g)
                .Where(a => a.UserID != 1).OrderBy(a => a.KnownAs).ToList();
        }

        public IEnumerable<Pr_GetUsersInRoles_Result> GetUsers(short roleID)
        {
            // This returns the ObjectResult itself: the procedure has already run, but the rows
            // stream on enumeration and can be read only once, and a second enumeration throws
            // InvalidOperationException.
            return this.Context.Pr_GetUsersInRoles(roleID.ToString());
        }

        public bool ResetUserPassword(long userId, string userName, string newPassword) 
        {
            // Any exception from the procedure is swallowed and reported only as false; true means
            // the call returned without throwing, not that a row changed.
            try
            {
                // The user is recorded as the person who made their own change, authentication
                // type is set to "Forms", and isPasswordReset is false.
                this.Context.Pr_SaveUserPassword(userId, userId, userName, "Forms", newPassword, false);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public IEnumerable<Application> GetApplications()
        {
            // Returns every application, cancelled or not, with no ordering applied.
            return this.Context.Applications.Select(r => r).ToList();
        }

        public IEnumerable<UserStatus> GetUserStatus()
        {
            return this.Context.UserStatus.Select(s => s).ToList();
        }

        public List<Role> GetRoles()
        {
            // Cancelled roles are left out, and no ordering is applied.
            return this.Context.Roles.Where(item => item.IsCancelled == false).ToList();
        }

        public IEnumerable<Role> GetRoles(int count)
        {
            // Take without OrderBy returns whichever count of active roles the database yields
            // first, so which roles appear is not fixed; a count of 0 gives an empty list.
            return this.Context.Roles.Where(item => item.IsCancelled == false).Take(count).ToList();
        }

        public List<Role> GetUserRoles(long userID)
        {
            // Include is needed because lazy loading is off; an unknown user has no roles.
            var user = this.Context.Users.Include("Roles").Where(a => a.UserID == userID).FirstOrDefault();
            return user == null ? new List<Role>() : user.Roles.ToList();
        }

        public List<UserSetting> GetUserSettings(long userID)
        {
            // Both conditions run in SQL, so only this user's settings whose IsCancelled is false
            // are returned.
            return this.Context.UserSettings.Where(item => item.IsCancelled == false && item.UserID == userID).ToList();
        }

        public void ClearUserSettings(long userID)
        {
            this.Context.Pr_ClearUserSettings(userID);
        }

        public IEnumerable<Securable> GetSecurables()
        {
            return this.Context.Securables.Where(item => item.IsCancelled == false).ToList();
        }

        public IEnumerable<RoleSecurable> GetRoleSecurables(short roleID)
        {
            // ToList copies the tracked RoleSecurable entities out of the single-use ObjectResult.
            return this.Context.Pr_GetRoleSecurables(roleID).ToList();
        }

        public IEnumerable<Securable> Securables(int count)
        {
            // Same query as GetSecurables plus Take(count) with no ordering, so which securables
            // appear is not fixed.
            return this.Context.Securables.Where(item => item.IsCancelled == false).Take(count).ToList();
        }

        public User GetUserByID(long? userID)
        {
            // A null ID returns null without a query; otherwise the user comes back with Roles and
            // UserSettings loaded, or null when no row matches.
            if (userID == null)
                return null;
            else
                return this.Context.Users.Include("Roles").Include("UserSettings").Where(s => s.UserID == userID.Value).FirstOrDefault();
        }

        public Role GetRoleByID(long roleID)
        {
            // An unknown roleID leaves the list empty, and null is returned.
            var roles = this.Context.Roles.Include("RoleSecurables").Where(s => s.RoleID == roleID).ToList();
            return roles.FirstOrDefault();
        }

        public List<Pr_GetActiveUsers_Result> GetActiveUsers(long userID)
        {
            return Context.Pr_GetActiveUsers(userID).ToList();
        }

        public User GetUser(long returnUserID, long userID)
        {
            // A returnUserID of NewID (-1) means a new user, so a fresh User with status 1 is
            // returned without a database call.
            if (returnUserID == NewID)
            {
                return new User() { UserID = NewID, UserStatusID = 1 };
            }
            else
            {
                // FirstOrDefault yields null when the procedure returns no rows.
                return this.Context.Pr_GetUser(returnUserID, userID).FirstOrDefault();
            }
        }

        public Vw_User GetUserViewOnly(long returnUserID)
        {
            return Context.Vw_User.Where(a => a.UserID == returnUserID).FirstOrDefault();
        }

        public void SaveUser(long userID, string knownAs, string lastName, string firstName, string email, string ntAccount, long updatedByID)
        {
            this.Context.Pr_SaveUser(userID, knownAs, lastName, firstName, email, ntAccount, updatedByID);
        }

        public void UpdateUserStatus(long updatedByID, string comments, long userID, short userStatusID)
        {
            this.Context.Pr_UserStatusUpdate(updatedByID, comments, userID, userStatusID);
        }

        public void SaveUserRoles(long userID, string rolesCsv, long updatedByID)
        {
            Context.Pr_SaveUserRoles(userID, rolesCsv, updatedByID);
        }

        public void SaveUserSetting(List<UserSetting> settings, long userID, long updatedByID)
        {
            // Settings are sent one procedure call at a time in list order; an empty list makes no
            // call, and an exception stops the loop with the earlier settings already sent.
            foreach (var setting in settings)
            {
                Context.Pr_SaveUserSettings(updatedByID, setting.SettingName, setting.SettingValue, userID);
            }
        }

        public void SaveUserFingerPrint(byte[] fingerPrint, long userID, long updatedByID)
        {
            Context.Pr_SaveUserFingerprint(userID, fingerPrint, updatedByID);
        }

        public void SaveUserFingerPrintRequest(long userID, bool createToken, long updatedByID)
        {
            Context.Pr_SaveUserFingerPrintRequestToken(userID, createToken, updatedByID);
        }

        public string ValidateFingerPrintRequest(string token)
        {
            // Returns the first string the procedure yields, or null when it yields none.
            return Context.Pr_ValidateFingerPrintRequestToken(token).FirstOrDefault();
        }

        public User GetUserByRequestToken(string token)
        {
            return Context.Pr_GetUserByFingerPrintRequestToken(token).FirstOrDefault();
        }

        public List<Pr_GetUserWorkflowBuddies_Result> GetUserWorkflowBuddies(long userID)
        {
            return Context.Pr_GetUserWorkflowBuddies(userID).ToList();
        }

        public void DeleteUserWorkflowBuddy(long workflowID, long userID, long buddyUserID, long updatedByID)
        {
            Context.Pr_DeleteUserWorkflowBuddy(workflowID, userID, buddyUserID, updatedByID);
        }

        public void SaveUserWorkflowBuddy(long workflowID, long userID, long buddyUserID, long updatedByID)
        {
            Context.Pr_SaveUserWorkflowBuddy(workflowID, userID, buddyUserID, updatedByID);
        }

        public void SaveRoleSecurables(short roleID, string securables, long userID)
        {
            Context.Pr_SaveRoleSecurables(roleID, securables, userID);
        }
    }
}
