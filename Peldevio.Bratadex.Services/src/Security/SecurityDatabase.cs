using Peldevio.Bratadex.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace Peldevio.Bratadex.Services.Security
{
    /// <summary>
    /// Specifies the <see cref="SecurityContext"/> instance for the ORM ie EntityFramework etc.
    /// </summary>
    public class SecurityDatabase : Database<SecurityContext>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityDatabase" /> class.
        /// </summary>
        public SecurityDatabase()
            : base(new SecurityContext())
        {
        }

        #endregion

        #region User Determination

        /// <summary>
        /// Returns a user by matching the supplied Email
        /// </summary>
        /// <param name="email">The user email to match</param>
        /// <returns></returns>
        public Vw_User GetUser(string email)
        {
            // Only users with status 1 are returned; other statuses give null just like an unknown
            // email.
            return Context
                .Vw_Users
                .Where(g => g.Email == email && g.UserStatusID == 1)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns a user by matching the supplied user id
        /// </summary>
        /// <param name="userID">The user id ie user code</param>
        /// <returns></returns>
        public Vw_User GetUser(long userID)
        {
            // Same status 1 filter as the email lookup, so inactive users come back as null.
            return Context
                .Vw_Users
                .Where(g => g.UserID == userID && g.UserStatusID == 1)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns a list of users
        /// </summary>
        /// <returns></returns>
        public IEnumerable<Vw_User> GetUsers()
        {
            // Unlike GetUser, status is not filtered here; only UserID 1 is left out, and results
            // are sorted by KnownAs.
            return Context
                .Vw_Users
                .Select(g => g)
                .Where(a => a.UserID != 1)
                .OrderBy(a => a.KnownAs).ToList();
        }

        /// <summary>
        /// Loads every user's templates in one call, so the list size grows with enrolled users.
        /// </summary>
        public List<Pr_GetUserFingerprintTemplates_Result> GetUserFingerprintTemplates()
        {
            return Context.Pr_GetUserFingerprintTemplates().ToList();
        }
        #endregion

        #region Desktop Interface

        /// <summary>
        /// Token text is produced by the database procedure; null comes back when it returns no
        /// row.
        /// </summary>
        public string CreateDesktopInterfaceToken(long userID)
        {
            return Context.Pr_CreateUserDesktopInterfaceToken(userID).FirstOrDefault();
        }

        /// <summary>
        /// Resolves a token through the database procedure; null when no user matches.
        /// </summary>
        public Vw_User GetUserByDesktopInterfaceToken(string token)
        {
            return Context.Pr_GetUserByDesktopInterfaceToken(token).FirstOrDefault();
        }
        #endregion
    }
}
