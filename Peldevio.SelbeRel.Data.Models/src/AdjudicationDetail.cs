/*
 * Describes one adjudication meeting: its province, region, type, status, date, time and place. It
 * also tracks which notifications and letters have gone out, and who created and last updated it.
 * Its panels are serialized with it. Each panel hides its link back, so the serializer does not
 * loop.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class AdjudicationDetail
    {
        public AdjudicationDetail()
        {
            // Starts empty so Panels is never null on a new meeting.
            this.Panels = new HashSet<AdjudicationPanel>();
        }
    
        public long AdjudicationDetailID { get; set; }
        public short AdjudicationDetailStatusID { get; set; }
        public short ProvinceID { get; set; }
        public System.DateTime MeetingDate { get; set; }
        /// <summary>
        /// Each notification and letter stage has its own flag, so a stage can be marked sent
        /// without affecting the others.
        /// </summary>
        public bool PreAdjudicationNotificationsSent { get; set; }
        public bool PreAdjudicationLettersSent { get; set; }
        public bool PostAdjudicationNotificationsSent { get; set; }
        public bool PostAdjudicationLettersSent { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        /// <summary>
        /// The time is kept as text apart from MeetingDate, so the two are not combined into one
        /// DateTime here.
        /// </summary>
        public string MeetingTime { get; set; }
        public short AdjudicationTypeID { get; set; }
        public Nullable<long> RegionID { get; set; }
        public bool PreAdjudicationObjectionNotificationsSent { get; set; }
        public bool PreAdjudicationObjectionLettersSent { get; set; }
        public string LocationName { get; set; }
        public string LocationAddress { get; set; }
    
        public virtual Province Province { get; set; }
        public virtual AdjudicationDetailStatus Status { get; set; }
        /// <summary>
        /// Not ScriptIgnore'd, so serializing a meeting writes out its panels.
        /// </summary>
        public virtual ICollection<AdjudicationPanel> Panels { get; set; }
        public virtual AdjudicationType Type { get; set; }
        /// <summary>
        /// These two are plain settable values; nothing in this class derives them from Panels or
        /// Status.
        /// </summary>
        public int TotalApplicationCount { get; set; }
        public bool IsDecisionCaptureAllowed { get; set; }

    }
}
