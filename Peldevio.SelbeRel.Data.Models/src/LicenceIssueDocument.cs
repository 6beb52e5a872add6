/*
 * Entity linking a document type to a licence issue detail, with an IsMandatory flag. DocumentID
 * is nullable, so a row can exist with no document set. The back-reference is not serialised,
 * while DocumentType is.
 */
using System;
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LicenceIssueDocument
    {
        public long LicenceIssueDocumentID { get; set; }
        public long LicenceIssueDetailID { get; set; }
        public short DocumentTypeID { get; set; }
        public bool IsMandatory { get; set; }
        public Nullable<long> DocumentID { get; set; }

        [ScriptIgnore()]
        public virtual LicenceIssueDetail LicenceIssueDetail { get; set; }
        public virtual DocumentTypes DocumentType { get; set; }
    }
}
