/*
 * Carries one result row holding a user's ID, display name, role name and a settings string.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class Pr_WorkflowInstanceTaskEscalationUsersGet_Result
    {
        public long UserID { get; set; }
        public string KnownAs { get; set; }
        public string RoleName { get; set; }
        public string Settings { get; set; }
    }
}
