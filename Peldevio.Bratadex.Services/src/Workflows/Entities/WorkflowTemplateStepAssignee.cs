/*
 * Links one template step to one template participant and flags whether that participant is
 * mandatory. Both references are skipped during serialization, so an assignee serializes as only
 * its IDs and flag.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public partial class WorkflowTemplateStepAssignee
    {
        public long WorkflowTemplateStepAssigneeID { get; set; }
        public long WorkflowTemplateStepID { get; set; }
        public long WorkflowTemplateParticipantID { get; set; }
        public bool IsMandatory { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowTemplateParticipant WorkflowTemplateParticipant { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowTemplateStep WorkflowTemplateStep { get; set; }
    }
}
