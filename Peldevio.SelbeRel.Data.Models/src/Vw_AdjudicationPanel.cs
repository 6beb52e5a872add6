/*
 * One panel member on an adjudication, keyed by AdjudicationDetailID, with attendance, chairman
 * and confirmation fields.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;

    public class Vw_AdjudicationPanel
    {
        public long AdjudicationPanelID { get; set; }
        public long AdjudicationDetailID { get; set; }
        public long PanelMemberUserID { get; set; }
        public bool HasAttended { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Attended is text shown next to the bool HasAttended, and this class does not keep the
        /// two in step.
        /// </summary>
        public string Attended { get; set; }
        public bool IsChairman { get; set; }
        /// <summary>
        /// Null when no confirmation date is held.
        /// </summary>
        public DateTime? DateConfirmed { get; set; }
        public bool AddedAfterStart { get; set; }

    }
}
