/*
 * Links UserID to BuddyUserID under a workflow ID, and WorkflowID is internal.
 */
namespace Peldevio.Bratadex.Admin.Security
{
    public partial class WorkflowBuddy
    {
        public long WorkflowBuddyID { get; set; }
        internal long WorkflowID { get; set; }
        public long UserID { get; set; }
        public long BuddyUserID { get; set; }
    }
}
