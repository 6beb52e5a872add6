/*
 * Entity linking a document type to a workflow template, with two SQL-named text fields, an
 * ordering value and a cancelled flag, and a navigation to its WorkflowTemplate.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public partial class WorkflowTemplateDocument
    {
        public long WorkflowTemplateDocumentID { get; set; }
        public long WorkflowTemplateID { get; set; }
        public short DocumentTypeID { get; set; }
        public string IsRequiredSql { get; set; }
        public string IsAvailableForUploadSql { get; set; }
        public short OrderBy { get; set; }
        public bool IsCancelled { get; set; }
    
        public virtual WorkflowTemplate WorkflowTemplate { get; set; }
    }
}
