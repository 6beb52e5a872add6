/*
 * Fills one template participant slot on an instance with a user, along with a field name, display
 * name, static parameters and a visibility flag. Both navigation links are hidden from script
 * serialization.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstanceParticipant
    {
        public long WorkflowInstanceParticipantID { get; set; }
        public long WorkflowTemplateParticipantID { get; set; }
        /// <summary>
        /// Nullable, so a slot can exist with no user in it.
        /// </summary>
        public long? UserID { get; set; }
        public long WorkflowInstanceID { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowTemplateParticipant WorkflowTemplateParticipant { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowInstance WorkflowInstance { get; set; }

        public string WorkflowTemplateParticipantFieldName { get; set; }
        public string WorkflowTemplateParticipantDisplayName { get; set; }
        /// <summary>
        /// A list of pairs rather than a dictionary, so order is kept and the same key may appear
        /// more than once.
        /// </summary>
        public List<KeyValuePair<string, string>> WorkflowTemplateParticipantStaticParameters { get; set; }
        public bool IsVisible { get; set; }
    }
}
