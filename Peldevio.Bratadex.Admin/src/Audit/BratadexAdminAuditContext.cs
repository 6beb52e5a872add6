/*
 * Entity Framework database-first context for the audit store: it exposes the audit tables as
 * entity sets and wraps two search stored procedures as methods. Each wrapper turns every argument
 * into a named ObjectParameter and runs the procedure's function import through the underlying
 * ObjectContext. A null argument becomes a typed parameter with no value, so the procedure
 * receives a database null for it. The wrappers return ObjectResult, which reads rows from the
 * open query as it is enumerated and can be enumerated only once; BratadexAdminAuditDatabase
 * copies these results into lists.
 */
namespace Peldevio.Bratadex.Admin.Audit
{
    #region Using Directives

    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    #endregion

    public partial class BratadexAdminAuditContext : DbContext
    {
        /// <summary>
        /// Connection string is read from config entry BratadexAdminAuditContext.
        /// </summary>
        public BratadexAdminAuditContext()
            : base("name=BratadexAdminAuditContext")
        {
            // With lazy loading off, navigation properties such as History.Source or
            // User.Histories are not filled on first access; they stay null or empty unless loaded
            // explicitly or with Include.
            this.Configuration.LazyLoadingEnabled = false;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Model building from code is refused, so the model must come from the mapping
            // metadata referenced by the named connection string rather than be inferred from
            // these classes.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Action> Actions { get; set; }
        public virtual DbSet<History> Histories { get; set; }
        public virtual DbSet<Source> Sources { get; set; }
        public virtual DbSet<SystemLog> SystemLogs { get; set; }
        public virtual DbSet<User> Users { get; set; }

        public virtual ObjectResult<Pr_AuditHistorySearch_Result> Pr_AuditHistorySearch(Nullable<Int16> sourceID, Nullable<Int16> actionID,
            Nullable<Int32> entityID, Nullable<Int64> itemID, Nullable<Boolean> isCritical, Nullable<Boolean> isException,
            Nullable<Int64> createdByID, Nullable<DateTime> startDate, Nullable<DateTime> endDate)
        {
            // For sourceID = 3 the parameter carries 3; for null it is built from Int16 alone,
            // with no value, so SourceID is passed as a database null. The names must match the
            // function import's parameter names, and every parameter below follows the same
            // pattern.
            var sourceIDParameter = sourceID.HasValue ?
                new ObjectParameter("SourceID", sourceID) :
                new ObjectParameter("SourceID", typeof(Int16));

            var actionIDParameter = actionID.HasValue ?
                new ObjectParameter("ActionID", actionID) :
                new ObjectParameter("ActionID", typeof(Int16));

            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(Int32));

            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(Int64));

            var isCriticalParameter = isCritical.HasValue ?
                new ObjectParameter("IsCritical", isCritical) :
                new ObjectParameter("IsCritical", typeof(Boolean));

            var isExceptionParameter = isException.HasValue ?
                new ObjectParameter("IsException", isException) :
                new ObjectParameter("IsException", typeof(Boolean));

            var createdByIDParameter = createdByID.HasValue ?
                new ObjectParameter("CreatedByID", createdByID) :
                new ObjectParameter("CreatedByID", typeof(Int64));

            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(DateTime));

            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(DateTime));

            // Rows are materialized into Pr_AuditHistorySearch_Result only as the returned result
            // is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_AuditHistorySearch_Result>("Pr_AuditHistorySearch",
                sourceIDParameter, actionIDParameter, entityIDParameter, itemIDParameter, isCriticalParameter,
                isExceptionParameter, createdByIDParameter, startDateParameter, endDateParameter);
        }

        public virtual ObjectResult<Pr_AuditSystemLogSearch_Result> Pr_AuditSystemLogSearch(String tableName, Nullable<Int64> tableKey,
            String tableOperation, Nullable<Int64> createdByID, Nullable<DateTime> startDate, Nullable<DateTime> endDate)
        {
            // Strings are tested against null rather than HasValue, so an empty tableName is sent
            // as an empty string; only null is sent as a database null.
            var tableNameParameter = tableName != null ?
                new ObjectParameter("TableName", tableName) :
                new ObjectParameter("TableName", typeof(String));

            var tableKeyParameter = tableKey.HasValue ?
                new ObjectParameter("TableKey", tableKey) :
                new ObjectParameter("TableKey", typeof(Int64));

            var tableOperationParameter = tableOperation != null ?
                new ObjectParameter("TableOperation", tableOperation) :
                new ObjectParameter("TableOperation", typeof(String));

            var createdByIDParameter = createdByID.HasValue ?
                new ObjectParameter("CreatedByID", createdByID) :
                new ObjectParameter("CreatedByID", typeof(Int64));

            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(DateTime));

            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_AuditSystemLogSearch_Result>("Pr_AuditSystemLogSearch",
                tableNameParameter, tableKeyParameter, tableOperationParameter, createdByIDParameter,
                startDateParameter, endDateParameter);
        }
    }
}
