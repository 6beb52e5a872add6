/*
 * One stored file of a document: version, MIME type, size, name and extension, with the raw bytes
 * in ContentBLOB.
 */
namespace Peldevio.Bratadex.Admin.Doc
{
    using System;
    using System.Web.Script.Serialization;
    
    public partial class DocumentStore
    {
        public long DocumentStoreID { get; set; }
        public long DocumentID { get; set; }
        public short Version { get; set; }
        /// <summary>
        /// Left out of JavaScriptSerializer output, so serialized rows carry metadata without the
        /// file bytes.
        /// </summary>
        [ScriptIgnore]
        public byte[] ContentBLOB { get; set; }
        public string MimeType { get; set; }
        public long Size { get; set; }
        public string Name { get; set; }
        public string Ext { get; set; }
    
        public virtual Document Document { get; set; }
    }
}
