/*
 * Row pairing a workflow with its active template, that template's version and a default template
 * step ID.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class Vw_Workflows
    {
        public long WorkflowID { get; set; }
        public string WorkflowFriendlyName { get; set; }
        public long ActiveWorkflowTemplateID { get; set; }
        public short ActiveWorkflowTemplateVersion { get; set; }
        public long DefaultWorkflowTemplateStepID { get; set; }
    }
}
