/*
 * History row tying an instance to a template step ID, with the user and date recorded for it.
 */
using System;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstanceStepHistory
    {
        public long WorkflowInstanceStepHistoryID { get; set; }
        public long WorkflowInstanceID { get; set; }
        public short WorkflowTemplateStepID { get; set; }
        public long UserID { get; set; }
        public DateTime Date { get; set; }
        public virtual WorkflowInstance WorkflowInstance { get; set; }
    }
}
