/*
 * Flat row for one adjudication: its type, status, province and region, meeting details, and six
 * flags for notifications and letters sent before and after the adjudication. It also carries
 * creation and update ids and dates.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;

    public class Vw_AdjudicationDetails
    {
        public long AdjudicationDetailID { get; set; }
        public short AdjudicationTypeID { get; set; }
        public string AdjudicationType { get; set; }
        public short AdjudicationDetailStatusID { get; set; }
        public short ProvinceID { get; set; }
        public string Province { get; set; }
        /// <summary>
        /// MeetingDate and MeetingTime are text, so sorting or comparing them works on characters,
        /// not on dates and times. Vw_ApplicationDetails holds MeetingDate as DateTime? instead.
        /// </summary>
        public string MeetingDate { get; set; }
        public string MeetingPlace { get; set; }
        public string MeetingTime { get; set; }
        public bool PreAdjudicationNotificationsSent { get; set; }
        public bool PreAdjudicationLettersSent { get; set; }
        public bool PreAdjudicationObjectionNotificationsSent { get; set; }
        public bool PreAdjudicationObjectionLettersSent { get; set; }
        public bool PostAdjudicationNotificationsSent { get; set; }
        public bool PostAdjudicationLettersSent { get; set; }
        public string Region { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }
        /// <summary>
        /// AdjudicationFinalisedDate is also text, unlike CreatedDate and UpdatedDate.
        /// </summary>
        public string AdjudicationFinalisedDate { get; set; }
    }
}
