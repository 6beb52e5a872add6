/*
 * Holds the issuing-expiry tracking for one licence. There are three reminder groups, for 30, 60
 * and 90 days. Each group has an expiry date, an SMS-sent flag with its date, and a letter-sent
 * flag with its date and the ID that sent it. Three more properties follow for the extension: a
 * flag, a date and an ID. Every property except LicenceID is nullable, so any step can be
 * unrecorded.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_LicenceIssueTrackingExtend_Result
    {
        public long LicenceID { get; set; }
        /// <summary>
        /// The 30-day group: six values that are set independently, so a sent flag may be present
        /// without its date, or the reverse.
        /// </summary>
        public Nullable<System.DateTime> IssuingExpiryDate_30Days { get; set; }
        public Nullable<bool> IssuingExpiryDate_30DaysIsSmsSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_30DaysIsSmsSentDate { get; set; }
        public Nullable<bool> IssuingExpiryDate_30DaysIsLetterSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_30DaysIsLetterSentDate { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt; ID for whoever sent the letter; the SMS side has no matching ID.
        /// </summary>
        public Nullable<long> IssuingExpiryDate_30DaysIsLetterSentByID { get; set; }
        /// <summary>
        /// The 60-day group repeats the 30-day pattern with the same types.
        /// </summary>
        public Nullable<System.DateTime> IssuingExpiryDate_60Days { get; set; }
        public Nullable<bool> IssuingExpiryDate_60DaysIsSmsSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_60DaysIsSmsSentDate { get; set; }
        public Nullable<bool> IssuingExpiryDate_60DaysIsLetterSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_60DaysIsLetterSentDate { get; set; }
        public Nullable<long> IssuingExpiryDate_60DaysIsLetterSentByID { get; set; }
        /// <summary>
        /// The 90-day group repeats the same pattern again.
        /// </summary>
        public Nullable<System.DateTime> IssuingExpiryDate_90Days { get; set; }
        public Nullable<bool> IssuingExpiryDate_90DaysIsSmsSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_90DaysIsSmsSentDate { get; set; }
        public Nullable<bool> IssuingExpiryDate_90DaysIsLetterSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_90DaysIsLetterSentDate { get; set; }
        public Nullable<long> IssuingExpiryDate_90DaysIsLetterSentByID { get; set; }
        /// <summary>
        /// The extension trio is separate from the three reminder groups, and its flag is
        /// Nullable&lt;bool&gt;, so null differs from false.
        /// </summary>
        public Nullable<bool> IssuingExpiryDateIsExtended { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDateExtendedDate { get; set; }
        public Nullable<long> IssuingExpiryDateByID { get; set; }
    }
}
