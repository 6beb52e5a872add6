/*
 * Records one status given to a workflow template: the template and status IDs, the user ID and
 * the date. It also holds references to the template and status rows those IDs match.
 */
using System;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public partial class WorkflowTemplateStatusHistory
    {
        public long WorkflowTemplateStatusHistoryID { get; set; }
        public long WorkflowTemplateID { get; set; }
        public short WorkflowTemplateStatusID { get; set; }
        public long UserID { get; set; }
        public System.DateTime Date { get; set; }
        public virtual WorkflowTemplate WorkflowTemplate { get; set; }
        public virtual WorkflowTemplateStatus WorkflowTemplateStatu { get; set; }
    }
}
