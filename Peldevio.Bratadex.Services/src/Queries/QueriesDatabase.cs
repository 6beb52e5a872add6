/*
 * Wraps QueriesContext in a service that runs the query procedures under the signed-in user's name
 * and reports outcomes as messages instead of exceptions. Create returns the new ID paired with a
 * message, while Update, UpdateStatus and Delete return an empty string on success. Each of these
 * catches any exception and returns the inner exception's message when there is one. Reads come
 * either from the search procedure, copied into lists, or from the lookup sets, filtered to rows
 * that are not cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Peldevio.Bratadex.ComponentModel;
using Peldevio.Bratadex.Services.Queries.Entities;

namespace Peldevio.Bratadex.Services.Queries
{
    public class QueriesDatabase : Database<QueriesContext>
    {
        public QueriesDatabase()
            : base(new QueriesContext())
        {
        }

        #region Properties - UserName

        /// <summary>
        /// Lower-cased name of the authenticated user, or an empty string when the request is
        /// anonymous; it is passed to every write procedure as QueryByUserName. Reading it outside
        /// an HTTP request throws, because HttpContext.Current is then null.
        /// </summary>
        public string UserName 
        {
            get
            {
                string userName = "";

                if (HttpContext.Current.User != null && HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    userName = HttpContext.Current.User.Identity.Name.ToLower();
                }

                return userName;
            }
        }

        #endregion

        #region Methods - Create, Update, UpdateStatus, Delete

        public KeyValuePair<long, string> Create(short queryTypeID, short querySourceID, int entityID, long itemID, short assignedToUserRoleID, long assignedToUserID, DateTime assignedToUserDate, string description, string responseEmailAddresses, string responseContactNumbers)
        {
            KeyValuePair<long, string> response;

            try
            {
                // SingleOrDefault yields null when the procedure returns no row and throws when it
                // returns more than one; the catch below turns that exception into a message.
                long? queryID = Context.Pr_QueryCreate(queryTypeID, querySourceID, entityID, itemID, assignedToUserRoleID, assignedToUserID, assignedToUserDate, description, responseEmailAddresses, responseContactNumbers, UserName).SingleOrDefault();

                if (queryID.HasValue)
                {
                    // Example: a result of 42 gives (42, ""), and a result of -1 gives (-1,
                    // "Unknown error occured"), so callers can test either the key against -1 or
                    // the message for emptiness.
                    response = new KeyValuePair<long,string>(queryID.Value, queryID.Value != -1 ? string.Empty : "Unknown error occured");
                }
                else
                {
                    response = new KeyValuePair<long,string>(-1, "Unknown error occured");
                }
            }
            catch (Exception exception)
            {
                // Uses the inner exception's message when present, unwrapping only one level, and
                // sets the key to -1 as for a failed result.
                response = new KeyValuePair<long, string>(-1, (exception.InnerException ?? exception).Message);
            }

            return response;
        }

        public string Update(long queryID, short queryTypeID, short querySourceID, short? assignedToUserRoleID, long? assignedToUserID, DateTime? assignedToUserDate, string description, string responseEmailAddresses, string responseContactNumbers)
        {
            string response;

            try
            {
                bool? result = Context.Pr_QueryUpdate(queryID, queryTypeID, querySourceID, assignedToUserRoleID, assignedToUserID, assignedToUserDate, description, responseEmailAddresses, responseContactNumbers, UserName).SingleOrDefault();

                if (result.HasValue)
                {
                    // A false result and a missing row produce the same generic message, so
                    // callers cannot tell those two cases apart; only an empty string means
                    // success.
                    response = result.Value ? string.Empty : "Unknown error occured";
                }
                else
                {
                    response = "Unknown error occured";
                }
            }
            catch (Exception exception)
            {
                response = (exception.InnerException ?? exception).Message;
            }

            return response;
        }

        public string UpdateStatus(long queryID, short queryStatusID)
        {
            string response;

            try
            {
                bool? result = Context.Pr_QueryUpdateStatus(queryID, queryStatusID, UserName).SingleOrDefault();

                if (result.HasValue)
                {
                    response = result.Value ? string.Empty : "Unknown error occured";
                }
                else
                {
                    response = "Unknown error occured";
                }
            }
            catch (Exception exception)
            {
                response = (exception.InnerException ?? exception).Message;
            }

            return response;
        }

        public string Delete(long queryID)
        {
            string response;

            try
            {
                bool? result = Context.Pr_QueryDelete(queryID, UserName).SingleOrDefault();

                if (result.HasValue)
                {
                    response = result.Value ? string.Empty : "Unknown error occured";
                }
                else
                {
                    response = "Unknown error occured";
                }
            }
            catch (Exception exception)
            {
                response = (exception.InnerException ?? exception).Message;
            }

            return response;
        }

        #endregion 

        public Query GetQuery(long queryID)
        {
            // Returns null when no row has that ID. The returned entity is tracked by this
            // context.
            return Context.Queries.Where(q => q.QueryID == queryID).FirstOrDefault();
        }

        #region Queries GetQueries(int entityID, long itemID)

        public IEnumerable<Vw_Queries> GetQueries(int entityID, long itemID)
        {
            // Passes empty strings, not nulls, for the three filters, so the search procedure
            // receives empty values rather than database nulls.
            return GetQueries(entityID, itemID, string.Empty, string.Empty, string.Empty).ToList();
        }

        #endregion 

        #region List<Vw_Queries> GetQueries(int entityID, long itemID, string queryStatus, string assignedToUserRoleID, string assignedToUserID)

        public IEnumerable<Vw_Queries> GetQueries(int entityID, long itemID, string queryStatus, string assignedToUserRoleID, string assignedToUserID)
        {
            // ToList reads the single-use ObjectResult straight away, so callers can enumerate the
            // list as many times as they need after this returns.
            return Context.Pr_QuerySearch(entityID, itemID, queryStatus, assignedToUserRoleID, assignedToUserID).ToList();
        }

        #endregion

        public IEnumerable<QueryStatus> GetQueryStatuses()
        {
            // These methods return unexecuted queries. The IsCancelled filter runs in the database
            // only when the caller enumerates, so this instance's context must still be open at
            // that point.
            return Context.QueryStatus.Where(q=>!q.IsCancelled);
        }

        public IEnumerable<QuerySource> GetQuerySources()
        {
            return Context.QuerySources.Where(q => !q.IsCancelled);
        }

        public IEnumerable<QueryType> GetQueryTypes()
        {
            return Context.QueryTypes.Where(q => !q.IsCancelled);
        }
    }
}
