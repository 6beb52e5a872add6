/*
 * Lookup value for task state holding an ID, description and cancelled flag, with no links to
 * tasks.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstanceTaskState
    {
        public short WorkflowInstanceTaskStateID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    }
}
