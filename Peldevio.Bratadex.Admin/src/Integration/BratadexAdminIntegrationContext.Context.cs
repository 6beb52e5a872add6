/*
 * Entity Framework context over the integration tables (command types, connections, connection
 * types, data sources and integration systems), plus wrappers for four stored procedures. Each
 * wrapper turns its arguments into ObjectParameters, giving a missing value a typed parameter with
 * no value. It then calls ExecuteFunction on the underlying ObjectContext by the procedure's
 * function import name. The reassign and cancel wrappers return the integer that ExecuteFunction
 * reports, while the matrix and search wrappers return ObjectResult streams of their record types.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class BratadexAdminIntegrationContext : DbContext
    {
        /// <summary>
        /// Context over the integration model; the connection string named
        /// "BratadexAdminIntegrationContext" must exist in configuration or construction fails.
        /// </summary>
        public BratadexAdminIntegrationContext()
            : base("name=BratadexAdminIntegrationContext")
        {
            // Navigation properties aren't filled on access, so related rows load only when a
            // query includes them.
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Refuses Code First model building, so the context must run on the mapped model named
            // by its connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Plain table sets. The stored procedure wrappers below reach the database through
        /// ObjectContext rather than through these.
        /// </summary>
        public virtual DbSet<CommandType> CommandTypes { get; set; }
        public virtual DbSet<Connection> Connections { get; set; }
        public virtual DbSet<ConnectionType> ConnectionTypes { get; set; }
        public virtual DbSet<DataSource> DataSources { get; set; }
        public virtual DbSet<IntegrationSystem> IntegrationSystems { get; set; }
    
        /// <summary>
        /// Bulk reassigns through Pr_SystemBulkReAssignTasksAndParticipants. Any argument may be
        /// null and is then sent as a typed parameter without a value.
        /// </summary>
        public virtual int Pr_SystemBulkReAssignTasksAndParticipants(string systemIDs, Nullable<long> workflowID, Nullable<long> workflowTemplateStepID, Nullable<long> reAssignFromUserID, Nullable<long> reAssignToUserID, string comments)
        {
            // The typed overload still fixes the parameter's type, so a database null can be sent
            // when no value is given.
            var systemIDsParameter = systemIDs != null ?
                new ObjectParameter("SystemIDs", systemIDs) :
                new ObjectParameter("SystemIDs", typeof(string));
    
            var workflowIDParameter = workflowID.HasValue ?
                new ObjectParameter("WorkflowID", workflowID) :
                new ObjectParameter("WorkflowID", typeof(long));
    
            var workflowTemplateStepIDParameter = workflowTemplateStepID.HasValue ?
                new ObjectParameter("WorkflowTemplateStepID", workflowTemplateStepID) :
                new ObjectParameter("WorkflowTemplateStepID", typeof(long));
    
            var reAssignFromUserIDParameter = reAssignFromUserID.HasValue ?
                new ObjectParameter("ReAssignFromUserID", reAssignFromUserID) :
                new ObjectParameter("ReAssignFromUserID", typeof(long));
    
            var reAssignToUserIDParameter = reAssignToUserID.HasValue ?
                new ObjectParameter("ReAssignToUserID", reAssignToUserID) :
                new ObjectParameter("ReAssignToUserID", typeof(long));
    
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));
    
            // The name must match a function import in the mapped model. The int result is the
            // rows-affected count that ExecuteFunction reports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SystemBulkReAssignTasksAndParticipants", systemIDsParameter, workflowIDParameter, workflowTemplateStepIDParameter, reAssignFromUserIDParameter, reAssignToUserIDParameter, commentsParameter);
        }
    
        /// <summary>
        /// Cancels a workflow instance through Pr_SystemWorkflowInstanceCancel, building its four
        /// parameters the same way as the bulk reassign wrapper.
        /// </summary>
        public virtual int Pr_SystemWorkflowInstanceCancel(string systemIDs, Nullable<long> workflowInstanceID, Nullable<long> cancelledByID, string comments)
        {
            var systemIDsParameter = systemIDs != null ?
                new ObjectParameter("SystemIDs", systemIDs) :
                new ObjectParameter("SystemIDs", typeof(string));
    
            var workflowInstanceIDParameter = workflowInstanceID.HasValue ?
                new ObjectParameter("WorkflowInstanceID", workflowInstanceID) :
                new ObjectParameter("WorkflowInstanceID", typeof(long));
    
            var cancelledByIDParameter = cancelledByID.HasValue ?
                new ObjectParameter("CancelledByID", cancelledByID) :
                new ObjectParameter("CancelledByID", typeof(long));
    
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SystemWorkflowInstanceCancel", systemIDsParameter, workflowInstanceIDParameter, cancelledByIDParameter, commentsParameter);
        }
    
        /// <summary>
        /// Reads the reassign matrix through Pr_SystemBulkReAssignMatrixGet, with each row
        /// materialized as a SystemBulkReAssignMatrixRecord.
        /// </summary>
        public virtual ObjectResult<SystemBulkReAssignMatrixRecord> Pr_SystemBulkReAssignMatrixGet(string systemIDs, Nullable<long> userID, Nullable<long> workflowID, Nullable<long> fromUserID, Nullable<long> toUserID)
        {
            var systemIDsParameter = systemIDs != null ?
                new ObjectParameter("SystemIDs", systemIDs) :
                new ObjectParameter("SystemIDs", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var workflowIDParameter = workflowID.HasValue ?
                new ObjectParameter("WorkflowID", workflowID) :
                new ObjectParameter("WorkflowID", typeof(long));
    
            var fromUserIDParameter = fromUserID.HasValue ?
                new ObjectParameter("FromUserID", fromUserID) :
                new ObjectParameter("FromUserID", typeof(long));
    
            var toUserIDParameter = toUserID.HasValue ?
                new ObjectParameter("ToUserID", toUserID) :
                new ObjectParameter("ToUserID", typeof(long));
    
            // An ObjectResult can be enumerated only once, so callers that need the rows twice
            // should copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SystemBulkReAssignMatrixRecord>("Pr_SystemBulkReAssignMatrixGet", systemIDsParameter, userIDParameter, workflowIDParameter, fromUserIDParameter, toUserIDParameter);
        }
    
        /// <summary>
        /// Searches workflow instances through Pr_SystemWorkflowInstanceSearcher. A null reference
        /// is passed as a typed parameter without a value, like the other nullable arguments.
        /// </summary>
        public virtual ObjectResult<SystemWorkflowInstanceSearchRecord> Pr_SystemWorkflowInstanceSearcher(string systemIDs, Nullable<long> searchedByUserID, string reference)
        {
            var systemIDsParameter = systemIDs != null ?
                new ObjectParameter("SystemIDs", systemIDs) :
                new ObjectParameter("SystemIDs", typeof(string));
    
            var searchedByUserIDParameter = searchedByUserID.HasValue ?
                new ObjectParameter("SearchedByUserID", searchedByUserID) :
                new ObjectParameter("SearchedByUserID", typeof(long));
    
            var referenceParameter = reference != null ?
                new ObjectParameter("Reference", reference) :
                new ObjectParameter("Reference", typeof(string));
    
            // The result is the same single-pass ObjectResult, and rows are read as it is
            // enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SystemWorkflowInstanceSearchRecord>("Pr_SystemWorkflowInstanceSearcher", systemIDsParameter, searchedByUserIDParameter, referenceParameter);
        }
    }
}
