/*
 * Describes one gazette: its number, print and notice-expiry dates, province, status, type and
 * division, its application count, and who created and last updated it.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class GazetteDetail
    {
        /// <summary>
        /// A plain settable count; nothing here computes it.
        /// </summary>
        public int NumberOfApplications { get; set; }
        public long GazetteDetailID { get; set; }
        public short GazetteDetailStatusID { get; set; }
        public string GazetteNumber { get; set; }
        /// <summary>
        /// Both dates are nullable, so a gazette can exist before printing.
        /// </summary>
        public Nullable<System.DateTime> GazettePrintDate { get; set; }
        public Nullable<System.DateTime> GazetteNoticeExpiryDate { get; set; }
        public short ProvinceID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public short DivisionTypeID { get; set; }

        /// <summary>
        /// Nullable, so GazetteType may be absent while Province and Status are expected through
        /// required keys.
        /// </summary>
        public Nullable<short> GazetteTypeID { get; set; }
    
        /// <summary>
        /// These links are serialized; each target's back-collection is skipped, so no loop arises.
        /// </summary>
        public virtual Province Province { get; set; }
        public virtual GazetteDetailStatu Status { get; set; }
        public virtual GazetteType GazetteType { get; set; }
    }
}
