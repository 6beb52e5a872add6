/*
 * Holds one document row linked to an application request detail, with its type and a mandatory
 * flag.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ApplicationGetDocuments_Result
    {
        public long ApplicationDocumentID { get; set; }
        public long ApplicationRequestDetailID { get; set; }
        public short DocumentTypeID { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt;: null means no document is attached for this type yet.
        /// </summary>
        public Nullable<long> DocumentID { get; set; }
        public bool IsMandatory { get; set; }
    }
}
