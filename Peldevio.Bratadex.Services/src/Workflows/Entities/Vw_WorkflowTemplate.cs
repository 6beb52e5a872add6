/*
 * Row combining a workflow template's ID, status and version with its workflow's names,
 * description and help link, and the name of its entity.
 */
using System;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class Vw_WorkflowTemplate
    {
        public long WorkflowID { get; set; }
        public string EntityName { get; set; }
        public long WorkflowTemplateID { get; set; }
        public short WorkflowTemplateStatusID { get; set; }
        public short Version { get; set; }
        /// <summary>
        /// Both counts are nullable, so a row may carry no value for them.
        /// </summary>
        public int? TotalRequestsInPogress { get; set; }
        public int? OverallTaskState { get; set; }
        public string WorkflowFriendlyName { get; set; }
        public string WorkflowControllerName { get; set; }
        public string WorkflowDescription { get; set; }
        public string HelpUrl { get; set; }
    }
}
