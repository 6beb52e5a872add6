/*
 * Row shape of Pr_MessageSearch: the Message columns plus KnownAs. SearchMessages passes entity,
 * item, sender, recipients, HTML flag and dates to the procedure, then keeps only rows whose
 * CreatedByID equals the caller's createdByID.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    using System;
    
    public partial class Pr_MessageSearch_Result
    {
        public long MessageID { get; set; }
        public byte MessageTypeID { get; set; }
        public Nullable<int> EntityID { get; set; }
        public Nullable<long> ItemID { get; set; }
        public string Sender { get; set; }
        public string Recipients { get; set; }
        public string CC { get; set; }
        public string BCC { get; set; }
        public string Subject { get; set; }
        public string Message1 { get; set; }
        public bool IsHtml { get; set; }
        public Nullable<System.DateTime> SentDate { get; set; }
        public int Retries { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        /// <summary>
        /// The only column not also on Message.
        /// </summary>
        public string KnownAs { get; set; }
    }
}
