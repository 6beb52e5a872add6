/*
 * View row for a workflow instance document, with the same fields as
 * Pr_WorkflowInstanceDocumentsGet_Result plus an expiry requirement, an expiry date, a title and
 * an editable-title flag.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    using System;

    public class Vw_WorkflowInstanceDocument
    {
        public long WorkflowInstanceDocumentID { get; set; }
        public long WorkflowInstanceID { get; set; }
        public short DocumentTypeID { get; set; }
        public Nullable<long> DocumentID { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsCancelled { get; set; }
        public string DocumentDescription { get; set; }
        public Nullable<short> DocumentVerificationStatusID { get; set; }
        /// <summary>
        /// Nullable, so an unset requirement stays distinct from false.
        /// </summary>
        public Nullable<bool> IsExpiryDateRequired { get; set; }
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        public bool IsDocumentTitleEditable { get; set; }
        public string Title { get; set; }
    }
}
