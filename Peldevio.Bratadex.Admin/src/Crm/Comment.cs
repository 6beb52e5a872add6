/*
 * CRM comment row read through the Comments set of the CRM context. It carries an EntityID and
 * ItemID pair, the text in Comment1, and creator and updater stamps.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    using System;
    
    public partial class Comment
    {
        public long CommentID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string Comment1 { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
    }
}
