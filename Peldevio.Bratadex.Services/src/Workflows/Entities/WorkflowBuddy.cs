/*
 * Links a user to a buddy user within one workflow; the back link to the workflow is hidden from
 * script serialization.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowBuddy
    {
        public long WorkflowBuddyID { get; set; }
        public long WorkflowID { get; set; }
        public long UserID { get; set; }
        public long BuddyUserID { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual Workflow Workflow { get; set; }
    }
}
