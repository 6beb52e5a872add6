/*
 * Maps query records and their lookup tables to entity classes, and exposes a context that calls
 * stored procedures through an entity data model. The context's DbSets read tables and a view
 * directly. Creating, updating, changing status, deleting and searching go through function
 * imports run with ExecuteFunction. Every procedure wrapper turns each argument into an
 * ObjectParameter; when the argument is null it uses a typed parameter with no value, so the
 * procedure receives a database null. QuerySource, QueryStatus and QueryType each hold a
 * collection of the Query rows that point at them, and Query holds the references back to them.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace Peldevio.Bratadex.Services.Queries.Entities
{
    #region Entities

    #region Vw_Queries

    /// <summary>
    /// Row shape returned by Pr_QuerySearch and by the Vw_Queries set. It has the query columns
    /// plus text columns named QueryType, QueryStatus and QuerySource next to their ID columns, and
    /// lacks the UpdatedByID and UpdatedDate columns that Query carries.
    /// </summary>
    public class Vw_Queries
    {
        public long QueryID { get; set; }
        public string QueryReference { get; set; }
        public short QueryTypeID { get; set; }
        public string QueryType { get; set; }
        public short QueryStatusID { get; set; }
        public string QueryStatus { get; set; }
        public short QuerySourceID { get; set; }
        public string QuerySource { get; set; }
        public short EntityID { get; set; }
        public long ItemID { get; set; }
        public short AssignedToUserRoleID { get; set; }
        /// <summary>
        /// AssignedToUserID, AssignedToUserDate, CompletedByID and CompletedDate are nullable, so
        /// code reading them must handle rows where no value is stored.
        /// </summary>
        public long? AssignedToUserID { get; set; }
        public DateTime? AssignedToUserDate { get; set; }
        public long? CompletedByID { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string Description { get; set; }
        public string ResponseEmailAddresses { get; set; }
        public string ResponseContactNumbers { get; set; }
        public string LatestComment { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
    }

    #endregion 

    #region Query

    /// <summary>
    /// Entity for a stored query row, read through the Queries set. The Pr_Query wrappers on
    /// QueriesContext take their values as separate arguments rather than as a Query instance, so
    /// filling in this class does not by itself write anything.
    /// </summary>
    public class Query
    {
        public long QueryID { get; set; }
        public string QueryReference { get; set; }
        public short QueryTypeID { get; set; }
        public short QueryStatusID { get; set; }
        public short QuerySourceID { get; set; }
        public short EntityID { get; set; }
        public long ItemID { get; set; }
        public short AssignedToUserRoleID { get; set; }
        public long? AssignedToUserID { get; set; }
        public DateTime? AssignedToUserDate { get; set; }
        public long? CompletedByID { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string Description { get; set; }
        public string ResponseEmailAddresses { get; set; }
        public string ResponseContactNumbers { get; set; }
        public string LatestComment { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }

        /// <summary>
        /// These are virtual so Entity Framework can override them in proxy types for lazy loading
        /// when that is enabled; lazy loading needs the context to still be alive when the property
        /// is read.
        /// </summary>
        public virtual QuerySource QuerySource { get; set; }
        public virtual QueryStatus QueryStatus { get; set; }
        public virtual QueryType QueryType { get; set; }
    }

    #endregion 

    #region QueriesContext

    /// <summary>
    /// Entity Framework context bound to the connection string named QueriesContext in the
    /// application configuration. The "name=" form means a missing entry throws instead of falling
    /// back to a database chosen by convention.
    /// </summary>
    public class QueriesContext : DbContext
    {
        public QueriesContext()
            : base("name=QueriesContext")
        {
        }

        /// <summary>
        /// Throwing here stops Entity Framework from building the model from these classes by
        /// convention. The model must instead come from the mapping metadata referenced by the
        /// connection string, and any change to these classes has to be matched there.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Sets for direct LINQ reads. The status set is named QueryStatus in the singular, unlike
        /// its siblings, so callers write Context.QueryStatus.
        /// </summary>
        public virtual DbSet<Query> Queries { get; set; }
        public virtual DbSet<QuerySource> QuerySources { get; set; }
        public virtual DbSet<QueryStatus> QueryStatus { get; set; }
        public virtual DbSet<QueryType> QueryTypes { get; set; }
        public virtual DbSet<Vw_Queries> Vw_Queries { get; set; }

        #region Methods

        /// <summary>
        /// Runs the Pr_QueryCreate function import with eleven parameters in this order and yields
        /// the procedure's nullable long results; QueriesDatabase.Create reads at most one of them.
        /// Each name given to an ObjectParameter must match the import's parameter name exactly, or
        /// execution fails.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_QueryCreate(Nullable<short> queryTypeID, Nullable<short> querySourceID, Nullable<int> entityID, Nullable<long> itemID, Nullable<short> assignedToUserRoleID, Nullable<long> assignedToUserID, Nullable<System.DateTime> assignedToUserDate, string description, string responseEmailAddresses, string responseContactNumbers, string queryByUserName)
        {
            // When queryTypeID is null, the parameter is built from its type alone and carries no
            // value, so the procedure gets a database null; the type must still match the import's
            // declared type. Example: 3 sends 3, and null sends NULL.
            var queryTypeIDParameter = queryTypeID.HasValue ?
                new ObjectParameter("QueryTypeID", queryTypeID) :
                new ObjectParameter("QueryTypeID", typeof(short));

            var querySourceIDParameter = querySourceID.HasValue ?
                new ObjectParameter("QuerySourceID", querySourceID) :
                new ObjectParameter("QuerySourceID", typeof(short));

            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));

            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));

            var assignedToUserRoleIDParameter = assignedToUserRoleID.HasValue ?
                new ObjectParameter("AssignedToUserRoleID", assignedToUserRoleID) :
                new ObjectParameter("AssignedToUserRoleID", typeof(short));

            var assignedToUserIDParameter = assignedToUserID.HasValue ?
                new ObjectParameter("AssignedToUserID", assignedToUserID) :
                new ObjectParameter("AssignedToUserID", typeof(long));

            var assignedToUserDateParameter = assignedToUserDate.HasValue ?
                new ObjectParameter("AssignedToUserDate", assignedToUserDate) :
                new ObjectParameter("AssignedToUserDate", typeof(System.DateTime));

            // Strings are tested against null, not against empty, so an empty string is sent as a
            // value rather than as a database null.
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));

            var responseEmailAddressesParameter = responseEmailAddresses != null ?
                new ObjectParameter("ResponseEmailAddresses", responseEmailAddresses) :
                new ObjectParameter("ResponseEmailAddresses", typeof(string));

            var responseContactNumbersParameter = responseContactNumbers != null ?
                new ObjectParameter("ResponseContactNumbers", responseContactNumbers) :
                new ObjectParameter("ResponseContactNumbers", typeof(string));

            var queryByUserNameParameter = queryByUserName != null ?
                new ObjectParameter("QueryByUserName", queryByUserName) :
                new ObjectParameter("QueryByUserName", typeof(string));

            // The cast reaches the underlying ObjectContext, whose ExecuteFunction looks up
            // "Pr_QueryCreate" in the model. The result is read from the database as it is
            // enumerated, and it can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_QueryCreate", queryTypeIDParameter, querySourceIDParameter, entityIDParameter, itemIDParameter, assignedToUserRoleIDParameter, assignedToUserIDParameter, assignedToUserDateParameter, descriptionParameter, responseEmailAddressesParameter, responseContactNumbersParameter, queryByUserNameParameter);
        }

        /// <summary>
        /// Runs Pr_QueryDelete for one ID under the given user name and yields the procedure's
        /// nullable bool results, which QueriesDatabase.Delete turns into a message.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> Pr_QueryDelete(Nullable<long> queryID, string queryByUserName)
        {
            var queryIDParameter = queryID.HasValue ?
                new ObjectParameter("QueryID", queryID) :
                new ObjectParameter("QueryID", typeof(long));

            var queryByUserNameParameter = queryByUserName != null ?
                new ObjectParameter("QueryByUserName", queryByUserName) :
                new ObjectParameter("QueryByUserName", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("Pr_QueryDelete", queryIDParameter, queryByUserNameParameter);
        }

        /// <summary>
        /// Same pattern as the create wrapper for Pr_QueryUpdate, but keyed by queryID and with no
        /// entity or item parameters, so an update does not pass those columns.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> Pr_QueryUpdate(Nullable<long> queryID, Nullable<short> queryTypeID, Nullable<short> querySourceID, Nullable<short> assignedToUserRoleID, Nullable<long> assignedToUserID, Nullable<System.DateTime> assignedToUserDate, string description, string responseEmailAddresses, string responseContactNumbers, string queryByUserName)
        {
            var queryIDParameter = queryID.HasValue ?
                new ObjectParameter("QueryID", queryID) :
                new ObjectParameter("QueryID", typeof(long));

            var queryTypeIDParameter = queryTypeID.HasValue ?
                new ObjectParameter("QueryTypeID", queryTypeID) :
                new ObjectParameter("QueryTypeID", typeof(short));

            var querySourceIDParameter = querySourceID.HasValue ?
                new ObjectParameter("QuerySourceID", querySourceID) :
                new ObjectParameter("QuerySourceID", typeof(short));

            var assignedToUserRoleIDParameter = assignedToUserRoleID.HasValue ?
                new ObjectParameter("AssignedToUserRoleID", assignedToUserRoleID) :
                new ObjectParameter("AssignedToUserRoleID", typeof(short));

            var assignedToUserIDParameter = assignedToUserID.HasValue ?
                new ObjectParameter("AssignedToUserID", assignedToUserID) :
                new ObjectParameter("AssignedToUserID", typeof(long));

            var assignedToUserDateParameter = assignedToUserDate.HasValue ?
                new ObjectParameter("AssignedToUserDate", assignedToUserDate) :
                new ObjectParameter("AssignedToUserDate", typeof(System.DateTime));

            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));

            var responseEmailAddressesParameter = responseEmailAddresses != null ?
                new ObjectParameter("ResponseEmailAddresses", responseEmailAddresses) :
                new ObjectParameter("ResponseEmailAddresses", typeof(string));

            var responseContactNumbersParameter = responseContactNumbers != null ?
                new ObjectParameter("ResponseContactNumbers", responseContactNumbers) :
                new ObjectParameter("ResponseContactNumbers", typeof(string));

            var queryByUserNameParameter = queryByUserName != null ?
                new ObjectParameter("QueryByUserName", queryByUserName) :
                new ObjectParameter("QueryByUserName", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("Pr_QueryUpdate", queryIDParameter, queryTypeIDParameter, querySourceIDParameter, assignedToUserRoleIDParameter, assignedToUserIDParameter, assignedToUserDateParameter, descriptionParameter, responseEmailAddressesParameter, responseContactNumbersParameter, queryByUserNameParameter);
        }

        /// <summary>
        /// Runs Pr_QueryUpdateStatus with only the ID, the new status ID and the user name, so a
        /// status change needs no other field values.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> Pr_QueryUpdateStatus(Nullable<long> queryID, Nullable<short> queryStatusID, string queryByUserName)
        {
            var queryIDParameter = queryID.HasValue ?
                new ObjectParameter("QueryID", queryID) :
                new ObjectParameter("QueryID", typeof(long));

            var queryStatusIDParameter = queryStatusID.HasValue ?
                new ObjectParameter("QueryStatusID", queryStatusID) :
                new ObjectParameter("QueryStatusID", typeof(short));

            var queryByUserNameParameter = queryByUserName != null ?
                new ObjectParameter("QueryByUserName", queryByUserName) :
                new ObjectParameter("QueryByUserName", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("Pr_QueryUpdateStatus", queryIDParameter, queryStatusIDParameter, queryByUserNameParameter);
        }

        /// <summary>
        /// Search wrapper that maps the rows of Pr_QuerySearch onto Vw_Queries. The status, role
        /// and user filters are strings, while entity and item are longs.
        /// </summary>
        public virtual ObjectResult<Vw_Queries> Pr_QuerySearch(Nullable<long> entityID, Nullable<long> itemID, string queryStatusID, string assignedToUserRoleID, string assignedToUserID)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(long));

            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));

            var queryStatusIDParameter = queryStatusID != null ?
                new ObjectParameter("QueryStatusID", queryStatusID) :
                new ObjectParameter("QueryStatusID", typeof(string));

            var assignedToUserRoleIDParameter = assignedToUserRoleID != null ?
                new ObjectParameter("AssignedToUserRoleID", assignedToUserRoleID) :
                new ObjectParameter("AssignedToUserRoleID", typeof(string));

            var assignedToUserIDParameter = assignedToUserID != null ?
                new ObjectParameter("AssignedToUserID", assignedToUserID) :
                new ObjectParameter("AssignedToUserID", typeof(string));

            // This overload passes no MergeOption, so ExecuteFunction uses its default AppendOnly
            // option. The returned rows are tracked by the context, and an entity already tracked
            // under the same key is kept as it is rather than overwritten.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_Queries>("Pr_QuerySearch", entityIDParameter, itemIDParameter, queryStatusIDParameter, assignedToUserRoleIDParameter, assignedToUserIDParameter);
        }

        /// <summary>
        /// Overload that lets the caller choose how results merge with tracked entities; for
        /// example, MergeOption.NoTracking reads the rows without attaching them to the context.
        /// </summary>
        public virtual ObjectResult<Vw_Queries> Pr_QuerySearch(Nullable<long> entityID, Nullable<long> itemID, string queryStatusID, string assignedToUserRoleID, string assignedToUserID, MergeOption mergeOption)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(long));

            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));

            var queryStatusIDParameter = queryStatusID != null ?
                new ObjectParameter("QueryStatusID", queryStatusID) :
                new ObjectParameter("QueryStatusID", typeof(string));

            var assignedToUserRoleIDParameter = assignedToUserRoleID != null ?
                new ObjectParameter("AssignedToUserRoleID", assignedToUserRoleID) :
                new ObjectParameter("AssignedToUserRoleID", typeof(string));

            var assignedToUserIDParameter = assignedToUserID != null ?
                new ObjectParameter("AssignedToUserID", assignedToUserID) :
                new ObjectParameter("AssignedToUserID", typeof(string));

            // mergeOption goes before the parameters, which matches the ExecuteFunction overload
            // that accepts it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_Queries>("Pr_QuerySearch", mergeOption, entityIDParameter, itemIDParameter, queryStatusIDParameter, assignedToUserRoleIDParameter, assignedToUserIDParameter);
        }

        #endregion
    }

    #endregion

    #region QuerySource

    /// <summary>
    /// Lookup row for query sources; QueriesDatabase.GetQuerySources leaves out rows whose
    /// IsCancelled is true.
    /// </summary>
    public class QuerySource
    {
        public QuerySource()
        {
            // Starting with an empty set means Queries is not null on a freshly constructed
            // instance, so code can add to it without a check.
            this.Queries = new HashSet<Query>();
        }

        public short QuerySourceID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }

        public virtual ICollection<Query> Queries { get; set; }
    }

    #endregion 

    #region QueryStatus

    /// <summary>
    /// Lookup row for query statuses, with the same shape and constructor as QuerySource.
    /// </summary>
    public class QueryStatus
    {
        public QueryStatus()
        {
            this.Queries = new HashSet<Query>();
        }

        public short QueryStatusID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }

        public virtual ICollection<Query> Queries { get; set; }
    }

    #endregion

    #region QueryType

    /// <summary>
    /// Lookup row for query types. Besides the fields it shares with the other lookups, it carries
    /// two default user role IDs.
    /// </summary>
    public class QueryType
    {
        public QueryType()
        {
            this.Queries = new HashSet<Query>();
        }

        public short QueryTypeID { get; set; }
        public string Description { get; set; }
        public short DefaultAssignedToUserRoleID { get; set; }
        public short DefaultEscalatedToUserRoleID { get; set; }
        public bool IsCancelled { get; set; }

        public virtual ICollection<Query> Queries { get; set; }
    }

    #endregion 

    #endregion 
}
