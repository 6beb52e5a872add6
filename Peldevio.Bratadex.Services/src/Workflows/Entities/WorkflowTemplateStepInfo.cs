/*
 * Attaches a piece of text to a template step. The step reference is skipped during serialization,
 * so the output holds only the IDs and text.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public partial class WorkflowTemplateStepInfo
    {
        public long WorkflowTemplateStepInfoID { get; set; }
        public long WorkflowTemplateStepID { get; set; }
        public string StepInfo { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowTemplateStep WorkflowTemplateStep { get; set; }
    }
}
