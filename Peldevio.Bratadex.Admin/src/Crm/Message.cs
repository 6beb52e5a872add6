/*
 * Outgoing CRM message row read through the Messages set. BratadexAdminCrmDatabase.GetMessages
 * returns these newest first by MessageID, capped only when a count is given.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    using System;
    
    public partial class Message
    {
        public long MessageID { get; set; }
        public byte MessageTypeID { get; set; }
        /// <summary>
        /// Nullable here, unlike the int EntityID on Comment, so a message need not point at a
        /// record.
        /// </summary>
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
        /// Stays null unless loaded explicitly, since the CRM context turns lazy loading off.
        /// </summary>
        public virtual MessageType MessageType { get; set; }
    }
}
