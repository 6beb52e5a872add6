/*
 * Entity for a document entry on a workflow instance, with its type, mandatory and cancelled
 * flags, optional expiry settings and a title, linked to the owning WorkflowInstance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    using System;
    
    public partial class WorkflowInstanceDocument
    {
        public long WorkflowInstanceDocumentID { get; set; }
        public long WorkflowInstanceID { get; set; }
        public short DocumentTypeID { get; set; }
        /// <summary>
        /// Nullable, so an entry can exist with no document attached.
        /// </summary>
        public long? DocumentID { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsCancelled { get; set; }
        public bool? IsExpiryDateRequired { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Title { get; set; }
    
        public virtual WorkflowInstance WorkflowInstance { get; set; }
    }
}
