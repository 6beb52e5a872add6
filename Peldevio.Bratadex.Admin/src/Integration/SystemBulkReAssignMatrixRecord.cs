/*
 * Row shape returned by the reassign matrix procedure. For each system, workflow, step and role it
 * holds the workflow and step names, role lists, whether the from and to users hold the role,
 * admin status, and the from user's task and workflow counts.
 */
using System;

namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class SystemBulkReAssignMatrixRecord
    {
        /// <summary>
        /// Every column is nullable, so a null from the procedure materializes without error.
        /// </summary>
        public Nullable<int> IntegrationSystemID { get; set; }
        public Nullable<long> WorkflowID { get; set; }
        public string DashboardControllerName { get; set; }
        public string WorkflowControllerName { get; set; }
        public string WorkflowFriendlyName { get; set; }
        public string WorkflowDescription { get; set; }
        public string AdministratorRoles { get; set; }
        public string InitiatorRoles { get; set; }
        public string ViewerRoles { get; set; }
        /// <summary>
        /// Step is a double, so step numbers can carry a fraction.
        /// </summary>
        public Nullable<double> Step { get; set; }
        public string StepTitle { get; set; }
        public Nullable<long> WorkflowTemplateStepID { get; set; }
        public Nullable<short> WorkflowTemplateStepTypeID { get; set; }
        public string StepApplicationRoles { get; set; }
        public string StepReAssignRoles { get; set; }
        public Nullable<short> RoleID { get; set; }
        public string RoleName { get; set; }
        public Nullable<int> FromUserTaskCount { get; set; }
        public Nullable<bool> FromUserHasRole { get; set; }
        public Nullable<bool> ToUserHasRole { get; set; }
        public Nullable<bool> IsWorkflowAdmin { get; set; }
        public Nullable<int> FromUserWorkflowCount { get; set; }
    }
}
