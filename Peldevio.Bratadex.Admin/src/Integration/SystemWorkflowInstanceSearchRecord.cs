/*
 * Row shape returned by the workflow instance search procedure. It holds the instance's system,
 * dates, status and state, current template step, entity and item, references, due and warning
 * dates, controller names, assignee and creator, and the searching user's admin and viewer flags.
 */
using System;

namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class SystemWorkflowInstanceSearchRecord
    {
        /// <summary>
        /// Nullable columns accept a null from the procedure.
        /// </summary>
        public Nullable<int> IntegrationSystemID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public Nullable<System.DateTime> WorkflowStartDate { get; set; }
        public Nullable<System.DateTime> WorkflowEndDate { get; set; }
        public Nullable<long> CreatedByID { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<short> WorkflowInstanceStatusID { get; set; }
        public string WorkflowInstanceStatus { get; set; }
        public Nullable<long> WorkflowTemplateID { get; set; }
        public Nullable<long> WorkflowTemplateStepID { get; set; }
        /// <summary>
        /// The step number is a double, while WorkflowTemplateStepID is the step's key.
        /// </summary>
        public Nullable<double> WorkflowTemplateStep { get; set; }
        public string WorkflowTemplateStepTitle { get; set; }
        public Nullable<int> EntityID { get; set; }
        public Nullable<long> ItemID { get; set; }
        public string ReferenceNumber { get; set; }
        public string Description { get; set; }
        public Nullable<long> WorkflowID { get; set; }
        public string DashboardControllerName { get; set; }
        public string WorkflowControllerName { get; set; }
        public string Reference { get; set; }
        public Nullable<System.DateTime> WarningDate { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public string WorkflowFriendlyName { get; set; }
        public Nullable<long> UpdatedByID { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public string AssignedTo { get; set; }
        public string CreatedByName { get; set; }
        public Nullable<short> WorkflowInstanceStateID { get; set; }
        public string WorkflowInstanceState { get; set; }
        /// <summary>
        /// Unlike the other columns, these two are non-nullable, so a null value from the procedure
        /// makes materialization throw.
        /// </summary>
        public bool IsWorkflowAdmin { get; set; }
        public bool IsWorkflowViewer { get; set; }
        /// <summary>
        /// Text as the procedure returns it, and nothing here builds or checks it.
        /// </summary>
        public string ConsoleUrl { get; set; }
    }
}
