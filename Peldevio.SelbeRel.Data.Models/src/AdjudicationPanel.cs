/*
 * One person's seat on an adjudication meeting panel, recording whether they attended, whether
 * they chair and when they confirmed.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class AdjudicationPanel
    {
        public long AdjudicationPanelID { get; set; }
        public long AdjudicationDetailID { get; set; }
        public long PanelMemberUserID { get; set; }
        public bool HasAttended { get; set; }
        public bool IsChairman { get; set; }
        /// <summary>
        /// Nullable, so a seat can exist before the member has confirmed.
        /// </summary>
        public Nullable<System.DateTime> DateConfirmed { get; set; }
        public bool AddedAfterStart { get; set; }
    
        /// <summary>
        /// The meeting serializes its Panels, so this link back is skipped to keep
        /// JavaScriptSerializer from looping.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual AdjudicationDetail AdjudicationDetail { get; set; }
    }
}
