/*
 * Row from a workflow instance documents procedure, with the entry's type, mandatory and cancelled
 * flags, description and optional verification status.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    using System;

    public partial class Pr_WorkflowInstanceDocumentsGet_Result
    {
        public long WorkflowInstanceDocumentID { get; set; }
        public long WorkflowInstanceID { get; set; }
        public short DocumentTypeID { get; set; }
        /// <summary>
        /// Null means no document is linked to this row.
        /// </summary>
        public Nullable<long> DocumentID { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsCancelled { get; set; }
        public string DocumentDescription { get; set; }
        public Nullable<short> DocumentVerificationStatusID { get; set; }
    }
}
