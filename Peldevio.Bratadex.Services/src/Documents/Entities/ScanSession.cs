/*
 * Maps a scan session: the user it belongs to, a scan token with an expiry time, and the document
 * entries listed under it.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    using System.Collections.Generic;
    
    public partial class ScanSession
    {
        public ScanSession()
        {
            this.ScanSessionDocuments = new HashSet<ScanSessionDocument>();
        }
    
        public long ScanSessionID { get; set; }
        public long UserID { get; set; }
        public string ScanToken { get; set; }
        /// <summary>
        /// Only stored here; nothing in this class compares it with the current time.
        /// </summary>
        public System.DateTime TokenExpiryDate { get; set; }
    
        public virtual ICollection<ScanSessionDocument> ScanSessionDocuments { get; set; }
        public virtual DocumentsUser User { get; set; }
    }
}
