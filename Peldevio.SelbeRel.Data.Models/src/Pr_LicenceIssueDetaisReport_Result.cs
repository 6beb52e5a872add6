/*
 * Holds one licence issue detail for a report. It carries the licence and certificate numbers, a
 * set of annexure switches, the vehicle type, the division and the province. The Show fields are
 * ints rather than bools, so callers compare them numerically. All of them except
 * ShowTouristAnnexure are nullable, and null must be handled separately from a number.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_LicenceIssueDetaisReport_Result
    {
        public long LicenceIssueDetailID { get; set; }
        public string OperatingLicenceNumber { get; set; }
        public string CertificateNumber { get; set; }
        public Nullable<int> ShowMeteredTaxiAnnexure { get; set; }
        public Nullable<int> ShowMidiBusAnnexure { get; set; }
        public Nullable<int> ShowStaffServiceAnnexure { get; set; }
        public Nullable<int> ShowScholarAnnexure { get; set; }
        public Nullable<int> ShowBusAnnexure { get; set; }
        public Nullable<int> ShowMinibusAnnexure { get; set; }
        public Nullable<short> LicenceVehicleTypeID { get; set; }
        public long ApplicationDetailID { get; set; }
        /// <summary>
        /// Non-nullable int, unlike the other Show fields, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        public int ShowTouristAnnexure { get; set; }
        public long LicenceID { get; set; }
        /// <summary>
        /// DivisionTypeID and ProvinceID are Nullable&lt;short&gt; here but plain short in the
        /// inspectors result.
        /// </summary>
        public Nullable<short> DivisionTypeID { get; set; }
        public Nullable<short> ProvinceID { get; set; }
        public Nullable<int> ShowAnnexure3 { get; set; }
    }
}
