/*
 * Entity Framework 6 context for the workflow admin tables: one DbSet per entity type, plus a
 * wrapper that runs the task-reassignment stored procedure. The connection string is looked up by
 * name in the application config. Code-first model building is refused, so the model comes from
 * the mapping metadata that connection string supplies. Lazy loading is off, so related entities
 * appear only when a query asks for them with Include, as BratadexAdminWorkflowDatabase does.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Peldevio.Bratadex.ComponentModel;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class BratadexAdminWorkflowContext : DbContext
	{
		/// <summary>
		/// The "name=" form makes EF read the connection string from the config entry with that
		/// key, and EF throws if no such entry exists.
		/// </summary>
		public BratadexAdminWorkflowContext()
            : base("name=BratadexAdminWorkflowContext")
        {
            // With lazy loading off, reading a navigation property that was not included gives
            // null for a single reference, or the empty HashSet the entity constructor created for
            // a collection.
            this.Configuration.LazyLoadingEnabled = false;
        }

    	/// <summary>
    	/// Throwing here stops EF from building a model from code-first conventions, so this
    	/// context only works with a connection string that carries database-first mapping
    	/// metadata.
    	/// </summary>
    	protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<WorkflowCategory> WorkflowCategories { get; set; }
        public virtual DbSet<WorkflowDocumentPermissionQueue> WorkflowDocumentPermissionQueues { get; set; }
        public virtual DbSet<WorkflowDocumentPermissionQueueStatus> WorkflowDocumentPermissionQueueStatus { get; set; }
        public virtual DbSet<WorkflowDocumentPermissionQueueStatusHistory> WorkflowDocumentPermissionQueueStatusHistories { get; set; }
        public virtual DbSet<Workflow> Workflows { get; set; }
        public virtual DbSet<WorkflowTaskHandler> WorkflowTaskHandlers { get; set; }
        public virtual DbSet<WorkflowTaskHandlerSetting> WorkflowTaskHandlerSettings { get; set; }
        public virtual DbSet<WorkflowTemplateDefault> WorkflowTemplateDefaults { get; set; }
        public virtual DbSet<WorkflowTemplateParticipantRole> WorkflowTemplateParticipantRoles { get; set; }
        public virtual DbSet<WorkflowTemplateParticipant> WorkflowTemplateParticipants { get; set; }
        public virtual DbSet<WorkflowTemplate> WorkflowTemplates { get; set; }
        public virtual DbSet<WorkflowTemplateScript> WorkflowTemplateScripts { get; set; }
        public virtual DbSet<WorkflowTemplateStatus> WorkflowTemplateStatus { get; set; }
        public virtual DbSet<WorkflowTemplateStatusHistory> WorkflowTemplateStatusHistories { get; set; }
        public virtual DbSet<WorkflowTemplateStepAssignee> WorkflowTemplateStepAssignees { get; set; }
        public virtual DbSet<WorkflowTemplateStep> WorkflowTemplateSteps { get; set; }
        public virtual DbSet<WorkflowTemplateStepType> WorkflowTemplateStepTypes { get; set; }
        public virtual DbSet<WorkflowTemplateTriggerAction> WorkflowTemplateTriggerActions { get; set; }
        public virtual DbSet<WorkflowTemplateTriggerRecipient> WorkflowTemplateTriggerRecipients { get; set; }
        public virtual DbSet<WorkflowTemplateTrigger> WorkflowTemplateTriggers { get; set; }
        public virtual DbSet<WorkflowTemplateTriggerType> WorkflowTemplateTriggerTypes { get; set; }
    
        /// <summary>
        /// Runs the stored procedure through the underlying ObjectContext and returns the
        /// rows-affected count the database reports. errorMessage is passed through unchanged, so
        /// the caller creates it and reads any value the procedure writes to it after the call
        /// returns.
        /// </summary>
        public virtual int Pr_WorkflowInstanceTaskReAssign(Nullable<long> workflowInstanceTaskID, string reassignedByUserName, Nullable<long> reassignedTo, string comments, ObjectParameter errorMessage)
        {
            // A null argument is still sent, typed but with no value, so the procedure always gets
            // all four input parameters in a fixed shape.
            var workflowInstanceTaskIDParameter = workflowInstanceTaskID.HasValue ?
                new ObjectParameter("WorkflowInstanceTaskID", workflowInstanceTaskID) :
                new ObjectParameter("WorkflowInstanceTaskID", typeof(long));
    
            var reassignedByUserNameParameter = reassignedByUserName != null ?
                new ObjectParameter("ReassignedByUserName", reassignedByUserName) :
                new ObjectParameter("ReassignedByUserName", typeof(string));
    
            var reassignedToParameter = reassignedTo.HasValue ?
                new ObjectParameter("ReassignedTo", reassignedTo) :
                new ObjectParameter("ReassignedTo", typeof(long));
    
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));

            // ExecuteFunction resolves the name against the model's function imports, so renaming
            // the procedure or its parameters needs a matching change in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_WorkflowInstanceTaskReAssign", workflowInstanceTaskIDParameter, reassignedByUserNameParameter, reassignedToParameter, commentsParameter, errorMessage);
        }
	}
}
