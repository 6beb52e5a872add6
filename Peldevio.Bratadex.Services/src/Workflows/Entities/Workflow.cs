/*
 * Workflow definition with its category, entity, templates and buddy pairs attached through
 * navigation properties. The constructor starts both collections empty, so new objects can be
 * filled without null checks. The single references start null until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class Workflow
    {
        public Workflow()
        {
            this.WorkflowTemplates = new HashSet<WorkflowTemplate>();
            WorkflowBuddies = new HashSet<WorkflowBuddy>();
        }
    
        public long WorkflowID { get; set; }
        public short WorkflowCategoryID { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public int EntityID { get; set; }
        public string WorkflowControllerName { get; set; }
        public string WorkflowFriendlyName { get; set; }
        public string WorkflowDescription { get; set; }
        public string HelpUrl { get; set; }
        /// <summary>
        /// Administrator, initiator and viewer roles are each kept as a single string; their format
        /// is set by the code that reads them.
        /// </summary>
        public string AdministratorRoles { get; set; }
        public string InitiatorRoles { get; set; }
        public string DashboardControllerName { get; set; }
        public Nullable<long> IntegrationSystemID { get; set; }
        public string ViewerRoles { get; set; }
    
        /// <summary>
        /// Navigation members are virtual, so a derived type can override them to supply related
        /// objects on access.
        /// </summary>
        public virtual WorkflowCategory WorkflowCategory { get; set; }
        public virtual ICollection<WorkflowTemplate> WorkflowTemplates { get; set; }
        public virtual WorkflowEntity WorkflowEntity { get; set; }
        public virtual ICollection<WorkflowBuddy> WorkflowBuddies { get; set; }
    }
}
