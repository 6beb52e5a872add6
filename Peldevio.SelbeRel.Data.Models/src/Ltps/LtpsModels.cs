/*
 * Wraps LtpsEntities in a Database<LtpsEntities> holder with two operations: listing LtpsData rows
 * flagged as added by hand, and inserting a permit through the Pr_LtpsDataInsert function import.
 * Both go through the Context property, which is built from either the default named connection or
 * a supplied string. LtpsData is the row type the context maps. Nearly every field is text, dates
 * included, and only the id, the manual flag and the adder's id are typed.
 */
namespace Peldevio.SelbeRel.Data.Models.Ltps
{
    using Peldevio.Bratadex.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;

    public class LtpsDatabase : Database<LtpsEntities>
    {
        public LtpsDatabase()
            : base(new LtpsEntities())
        { }

        public LtpsDatabase(string connectionString)
            : base(new LtpsEntities(connectionString))
        { }

        /// <summary>
        /// The filter is translated into the query and ToList runs it here, so the list is filled
        /// once. It is empty when no row has the flag set.
        /// </summary>
        public List<LtpsData> ManuallyAddedLtpsPermits()
        {
            return Context.LtpsData.Where(m => m.RecordAddedManually).ToList();
        }

        /// <summary>
        /// userID is a plain long here and is widened to the context's nullable parameter, so this
        /// path always sends a user id. The row count returned by the context is dropped.
        /// </summary>
        public void InsertLtpsPermit(string applicationNumber, string applicationDate, string applicationType, string receiptNumber, string iDNumber, string firstName, string lastName, string initials, string permitNumber, string startDate, string endDate, long userID)
        {
            Context.Pr_LtpsDataInsert(applicationNumber, applicationDate, applicationType, receiptNumber, iDNumber, firstName, lastName, initials, permitNumber, startDate, endDate, userID);
        }
    }

    /// <summary>
    /// ApplicationDate, PermitDate, StartDate, EndDate and COFExpiry are strings, so this class
    /// neither parses nor checks their format.
    /// </summary>
    public class LtpsData
    {
        public string ApplicationNumber { get; set; }

        public string ApplicationDate { get; set; }

        public string ApplicationStatus { get; set; }

        public string ApplicationType { get; set; }

        public string ReceiptNumber { get; set; }

        public string ApplicantReference { get; set; }

        public string IDNumber { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Initials { get; set; }

        public string TelephoneNumber { get; set; }

        public string FaxNumber { get; set; }

        public string EmailAddress { get; set; }

        public string RouteNumber { get; set; }

        public string Origin { get; set; }

        public string Destination { get; set; }

        public string PermitNumber { get; set; }

        public string PermitIssue { get; set; }

        public string PermitDate { get; set; }

        public string PermitType { get; set; }

        public string PermitStatus { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public string CertificateNumber { get; set; }

        public string PassengerType { get; set; }

        public string VehicleReference { get; set; }

        public string VehicleType { get; set; }

        public string VehicleMake { get; set; }

        public string RegistrationNumber { get; set; }

        public string ChassisNumber { get; set; }

        public string EngineNumber { get; set; }

        public string GrossMass { get; set; }

        public string SeatingCapacity { get; set; }

        public string COFExpiry { get; set; }

        public string COFReferenceNumber { get; set; }

        public string NatisNumber { get; set; }

        public string AssociationReference { get; set; }

        public string AssociationName { get; set; }

        public string AssociationStatus { get; set; }

        public string PhysicalAddressCode { get; set; }

        public string PhysicalAddressline1 { get; set; }

        public string PhysicalAddressline2 { get; set; }

        public string PhysicalAddressline3 { get; set; }

        public long LtpsDataID { get; set; }

        /// <summary>
        /// ManuallyAddedLtpsPermits selects rows on this flag alone.
        /// </summary>
        public bool RecordAddedManually { get; set; }

        /// <summary>
        /// Nullable, unlike the userID that InsertLtpsPermit always passes.
        /// </summary>
        public long? RecordAddedByID { get; set; }

    }
}
