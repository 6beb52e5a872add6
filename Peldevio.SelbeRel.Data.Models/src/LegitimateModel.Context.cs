/*
 * Exposes database stored procedures as typed methods on an Entity Framework 6 DbContext. Every
 * method follows the same path: each argument is wrapped in an ObjectParameter, the context is
 * cast to reach its ObjectContext, and ExecuteFunction runs the procedure on the context's
 * connection. A null argument becomes a typed parameter with no value, so the procedure receives a
 * database null rather than a missing parameter. Methods with a result type return a forward-only
 * ObjectResult that can be enumerated once; the others return an int count. Several queries have a
 * second overload that adds a MergeOption to control how returned entities join the context's
 * change tracker.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class LegitimateEntities : DbContext
    {
        /// <summary>
        /// Runs a route search with ten optional filters and streams Pr_RouteSearch_Result rows.
        /// Any filter may be null, and each null reaches the procedure as a database null of the
        /// declared type, so callers can pass only the filters they need, for example just an
        /// originPlaceID and a routeStatusID.
        /// </summary>
        public virtual ObjectResult<Pr_RouteSearch_Result> Pr_RouteSearch(Nullable<long> originPlaceID, Nullable<long> destinationPlaceID, string nationalRouteNumber, string boardRouteNumber, Nullable<long> associationID, string description, Nullable<long> routeStatusID, Nullable<bool> routesInVerification, Nullable<long> applicationDetailID, Nullable<long> applicationRequestTypeID)
        {
            // The typed-but-empty branch is needed because the parameter type cannot be inferred
            // from a null value. For example, originPlaceID = 42 yields a long parameter holding
            // 42, while null yields a long parameter whose value is a database null.
            var originPlaceIDParameter = originPlaceID.HasValue ?
                new ObjectParameter("OriginPlaceID", originPlaceID) :
                new ObjectParameter("OriginPlaceID", typeof(long));
    
            var destinationPlaceIDParameter = destinationPlaceID.HasValue ?
                new ObjectParameter("DestinationPlaceID", destinationPlaceID) :
                new ObjectParameter("DestinationPlaceID", typeof(long));
    
            // Strings are tested against null, not emptiness, so an empty string is sent as a real
            // value and only a null reference becomes a database null.
            var nationalRouteNumberParameter = nationalRouteNumber != null ?
                new ObjectParameter("NationalRouteNumber", nationalRouteNumber) :
                new ObjectParameter("NationalRouteNumber", typeof(string));
    
            var boardRouteNumberParameter = boardRouteNumber != null ?
                new ObjectParameter("BoardRouteNumber", boardRouteNumber) :
                new ObjectParameter("BoardRouteNumber", typeof(string));
    
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var routeStatusIDParameter = routeStatusID.HasValue ?
                new ObjectParameter("RouteStatusID", routeStatusID) :
                new ObjectParameter("RouteStatusID", typeof(long));
    
            // A bool filter set to false is still a value and is sent as false; only an unset
            // Nullable<bool> reaches the procedure as a null.
            var routesInVerificationParameter = routesInVerification.HasValue ?
                new ObjectParameter("RoutesInVerification", routesInVerification) :
                new ObjectParameter("RoutesInVerification", typeof(bool));
    
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            var applicationRequestTypeIDParameter = applicationRequestTypeID.HasValue ?
                new ObjectParameter("ApplicationRequestTypeID", applicationRequestTypeID) :
                new ObjectParameter("ApplicationRequestTypeID", typeof(long));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is the only way
            // to reach ObjectContext.ExecuteFunction here. The procedure runs during this call.
            // The returned rows can be enumerated only once, so callers that need them twice must
            // copy them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_RouteSearch_Result>("Pr_RouteSearch", originPlaceIDParameter, destinationPlaceIDParameter, nationalRouteNumberParameter, boardRouteNumberParameter, associationIDParameter, descriptionParameter, routeStatusIDParameter, routesInVerificationParameter, applicationDetailIDParameter, applicationRequestTypeIDParameter);
        }
    
        /// <summary>
        /// Returns the route rows for one licence. A null licenceID is still sent, as a long
        /// parameter with a database null value, and the method does not check it first.
        /// </summary>
        public virtual ObjectResult<Pr_LicenceRoutesGet_Result> Pr_LicenceRoutesGet(Nullable<long> licenceID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            // The generic ExecuteFunction materialises each row into Pr_LicenceRoutesGet_Result by
            // matching result columns to that type's mapping.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceRoutesGet_Result>("Pr_LicenceRoutesGet", licenceIDParameter);
        }
    
        /// <summary>
        /// Runs an update procedure and returns the int from the non-generic ExecuteFunction, which
        /// is the affected-row count reported for the command, not a value the procedure selects.
        /// </summary>
        public virtual int Pr_AssociationOlasPeldevioUpdate(Nullable<long> updatedByID, Nullable<long> associationID, Nullable<long> olasID, Nullable<long> peldevioID, Nullable<bool> isTransactionRequired)
        {
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            var olasIDParameter = olasID.HasValue ?
                new ObjectParameter("OlasID", olasID) :
                new ObjectParameter("OlasID", typeof(long));
    
            var peldevioIDParameter = peldevioID.HasValue ?
                new ObjectParameter("PeldevioID", peldevioID) :
                new ObjectParameter("PeldevioID", typeof(long));
    
            // isTransactionRequired is passed through as a procedure argument. Nothing in this
            // method opens a transaction or reacts to it.
            var isTransactionRequiredParameter = isTransactionRequired.HasValue ?
                new ObjectParameter("IsTransactionRequired", isTransactionRequired) :
                new ObjectParameter("IsTransactionRequired", typeof(bool));
    
            // The non-generic overload executes without reading rows, so only the int count comes
            // back to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AssociationOlasPeldevioUpdate", updatedByIDParameter, associationIDParameter, olasIDParameter, peldevioIDParameter, isTransactionRequiredParameter);
        }
    
        /// <summary>
        /// Searches association members by two optional keys. With both null, the procedure
        /// receives two null long parameters and decides from them which rows to return.
        /// </summary>
        public virtual ObjectResult<Pr_AssociationPeldevioMemberSearch_Result> Pr_AssociationPeldevioMemberSearch(Nullable<long> peldevioAssociationID, Nullable<long> associationMemberDataID)
        {
            var peldevioAssociationIDParameter = peldevioAssociationID.HasValue ?
                new ObjectParameter("PeldevioAssociationID", peldevioAssociationID) :
                new ObjectParameter("PeldevioAssociationID", typeof(long));
    
            var associationMemberDataIDParameter = associationMemberDataID.HasValue ?
                new ObjectParameter("AssociationMemberDataID", associationMemberDataID) :
                new ObjectParameter("AssociationMemberDataID", typeof(long));
    
            // The two parameters are given in the same order as the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_AssociationPeldevioMemberSearch_Result>("Pr_AssociationPeldevioMemberSearch", peldevioAssociationIDParameter, associationMemberDataIDParameter);
        }
    
        /// <summary>
        /// Returns the int count from starting a route update workflow. Results the procedure might
        /// select are not read by this method.
        /// </summary>
        public virtual int Pr_RouteStartUpdateWorkflow(Nullable<long> routeID, Nullable<long> userID)
        {
            var routeIDParameter = routeID.HasValue ?
                new ObjectParameter("RouteID", routeID) :
                new ObjectParameter("RouteID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_RouteStartUpdateWorkflow", routeIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// Adds a waypoint to a route. The arguments mix long, short, double and int types, and
        /// each empty branch names the same CLR type as its argument so the null keeps the type the
        /// procedure expects.
        /// </summary>
        public virtual int Pr_RouteNodeAdd(Nullable<long> routeID, Nullable<long> placeID, Nullable<short> waypointTypeID, Nullable<double> distanceFromOrigin, Nullable<int> sequence, Nullable<long> userID)
        {
            var routeIDParameter = routeID.HasValue ?
                new ObjectParameter("RouteID", routeID) :
                new ObjectParameter("RouteID", typeof(long));
    
            var placeIDParameter = placeID.HasValue ?
                new ObjectParameter("PlaceID", placeID) :
                new ObjectParameter("PlaceID", typeof(long));
    
            // Boxing a non-null Nullable<short> yields a boxed short, so both branches give a
            // short parameter. For example, waypointTypeID = 3 becomes a short parameter holding
            // 3.
            var waypointTypeIDParameter = waypointTypeID.HasValue ?
                new ObjectParameter("WaypointTypeID", waypointTypeID) :
                new ObjectParameter("WaypointTypeID", typeof(short));
    
            // distanceFromOrigin travels as a double. A value such as 12.5 is passed unchanged,
            // and null becomes a double-typed database null.
            var distanceFromOriginParameter = distanceFromOrigin.HasValue ?
                new ObjectParameter("DistanceFromOrigin", distanceFromOrigin) :
                new ObjectParameter("DistanceFromOrigin", typeof(double));
    
            // sequence is an int passed as given. This method does not check it against the
            // route's existing nodes for order or duplicates.
            var sequenceParameter = sequence.HasValue ?
                new ObjectParameter("Sequence", sequence) :
                new ObjectParameter("Sequence", typeof(int));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_RouteNodeAdd", routeIDParameter, placeIDParameter, waypointTypeIDParameter, distanceFromOriginParameter, sequenceParameter, userIDParameter);
        }
    
        /// <summary>
        /// Returns the procedure's rows as strings. The primitive generic ExecuteFunction reads
        /// each row's first column, and a null in that column comes back as a null string.
        /// </summary>
        public virtual ObjectResult<string> Pr_GazetteApplicationBypassExpiry(Nullable<long> applicationDetailID, string comment, Nullable<long> userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            // A null comment reaches the procedure as a database null, but an empty comment is
            // sent as an empty string.
            var commentParameter = comment != null ?
                new ObjectParameter("Comment", comment) :
                new ObjectParameter("Comment", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The three parameters are supplied in the same order as the method's arguments,
            // matching the other methods in this context.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_GazetteApplicationBypassExpiry", applicationDetailIDParameter, commentParameter, userIDParameter);
        }
    
        /// <summary>
        /// Returns the int count from the restart procedure. Both detail ids and the user id are
        /// optional at this level, so any rule about which must be set is left to the procedure.
        /// </summary>
        public virtual int Pr_ApplicationAdjudicationRestart(Nullable<long> applicationDetailID, Nullable<long> adjudicationDetailID, Nullable<long> userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new ObjectParameter("AdjudicationDetailID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // No rows are materialised here. A caller that needs the restarted state must query it
            // separately after this returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationAdjudicationRestart", applicationDetailIDParameter, adjudicationDetailIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// Removes a panel link through the procedure and returns the int count. A null key is
        /// still sent, as a long-typed database null, instead of being rejected in code.
        /// </summary>
        public virtual int Pr_AdjudicationPanelRemove(Nullable<long> adjudicationDetailID, Nullable<long> adjudicationPanelID)
        {
            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new ObjectParameter("AdjudicationDetailID", typeof(long));
    
            var adjudicationPanelIDParameter = adjudicationPanelID.HasValue ?
                new ObjectParameter("AdjudicationPanelID", adjudicationPanelID) :
                new ObjectParameter("AdjudicationPanelID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AdjudicationPanelRemove", adjudicationDetailIDParameter, adjudicationPanelIDParameter);
        }
    
        /// <summary>
        /// Takes no parameters and maps rows to ReceiptDetail with the default AppendOnly merge
        /// option. Under that option, an entity that is already tracked keeps its in-memory values,
        /// and new ones are attached.
        /// </summary>
        public virtual ObjectResult<ReceiptDetail> Pr_ReceiptsGetUnassigned()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ReceiptDetail>("Pr_ReceiptsGetUnassigned");
        }
    
        public virtual ObjectResult<ReceiptDetail> Pr_ReceiptsGetUnassigned(MergeOption mergeOption)
        {
            // The merge option must come before any parameters in ExecuteFunction, because the
            // parameter list is the trailing params array of that overload.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ReceiptDetail>("Pr_ReceiptsGetUnassigned", mergeOption);
        }
    
        /// <summary>
        /// Creates an unassigned receipt and returns ObjectResult&lt;long?&gt;. The values are read
        /// from the first column of each returned row, so a caller wanting a single new id usually
        /// takes the first element, which may itself be null.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_ReceiptCreateUnassignedReceipt(Nullable<long> applicationRequestTypeID, Nullable<long> paymentTypeID, string applicantName, string idNumber, string olPermitNumber, string vehicleRegistrationNumber, string chassisNumber, Nullable<long> userID)
        {
            var applicationRequestTypeIDParameter = applicationRequestTypeID.HasValue ?
                new ObjectParameter("ApplicationRequestTypeID", applicationRequestTypeID) :
                new ObjectParameter("ApplicationRequestTypeID", typeof(long));
    
            var paymentTypeIDParameter = paymentTypeID.HasValue ?
                new ObjectParameter("PaymentTypeID", paymentTypeID) :
                new ObjectParameter("PaymentTypeID", typeof(long));
    
            // Each of the five text fields below follows the same rule: null becomes a
            // string-typed database null and any other string is sent as is.
            var applicantNameParameter = applicantName != null ?
                new ObjectParameter("ApplicantName", applicantName) :
                new ObjectParameter("ApplicantName", typeof(string));
    
            var idNumberParameter = idNumber != null ?
                new ObjectParameter("IdNumber", idNumber) :
                new ObjectParameter("IdNumber", typeof(string));
    
            var olPermitNumberParameter = olPermitNumber != null ?
                new ObjectParameter("OlPermitNumber", olPermitNumber) :
                new ObjectParameter("OlPermitNumber", typeof(string));
    
            var vehicleRegistrationNumberParameter = vehicleRegistrationNumber != null ?
                new ObjectParameter("VehicleRegistrationNumber", vehicleRegistrationNumber) :
                new ObjectParameter("VehicleRegistrationNumber", typeof(string));
    
            var chassisNumberParameter = chassisNumber != null ?
                new ObjectParameter("ChassisNumber", chassisNumber) :
                new ObjectParameter("ChassisNumber", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Enumeration reads through an open data reader on the context's connection, so the
            // result should be consumed or disposed before another command uses that connection.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_ReceiptCreateUnassignedReceipt", applicationRequestTypeIDParameter, paymentTypeIDParameter, applicantNameParameter, idNumberParameter, olPermitNumberParameter, vehicleRegistrationNumberParameter, chassisNumberParameter, userIDParameter);
        }
    
        /// <summary>
        /// Assigns an existing receipt to an application and returns the int count.
        /// Pr_ReceiptCreateUnassignedReceipt can supply the receiptDetailID used here.
        /// </summary>
        public virtual int Pr_ReceiptAssignReceipt(Nullable<long> applicationDetailID, Nullable<long> receiptDetailID, Nullable<long> userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            var receiptDetailIDParameter = receiptDetailID.HasValue ?
                new ObjectParameter("ReceiptDetailID", receiptDetailID) :
                new ObjectParameter("ReceiptDetailID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ReceiptAssignReceipt", applicationDetailIDParameter, receiptDetailIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// Parameterless query whose rows map to
        /// Pr_Purification_GetAppsWithMissingOrginatingLicences_Result. The procedure starts when
        /// the method is called, not when the result is first enumerated.
        /// </summary>
        public virtual ObjectResult<Pr_Purification_GetAppsWithMissingOrginatingLicences_Result> Pr_Purification_GetAppsWithMissingOrginatingLicences()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_Purification_GetAppsWithMissingOrginatingLicences_Result>("Pr_Purification_GetAppsWithMissingOrginatingLicences");
        }
    
        /// <summary>
        /// Updates an application by its text numbers, not by numeric ids. It returns the int count
        /// from the non-generic ExecuteFunction.
        /// </summary>
        public virtual int Pr_Purification_UpdateAppsWithMissingOrginatingLicence(string applicationNumber, string originatingLicenceNumber, Nullable<long> userID)
        {
            var applicationNumberParameter = applicationNumber != null ?
                new ObjectParameter("ApplicationNumber", applicationNumber) :
                new ObjectParameter("ApplicationNumber", typeof(string));
    
            // The string given to ObjectParameter, not the C# argument name, is what the function
            // import matches. Renaming that string alone would stop the value from binding.
            var originatingLicenceNumberParameter = originatingLicenceNumber != null ?
                new ObjectParameter("OrginatingLicenceNumber", originatingLicenceNumber) :
                new ObjectParameter("OrginatingLicenceNumber", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_Purification_UpdateAppsWithMissingOrginatingLicence", applicationNumberParameter, originatingLicenceNumberParameter, userIDParameter);
        }
    
        /// <summary>
        /// Sends six values, including issueNumber as a short. A value outside the short range
        /// cannot reach this method because the argument type already limits it.
        /// </summary>
        public virtual int Pr_Purification_UpdateBypassedExpiredLicence(string operatingLicenceNumber, Nullable<short> issueNumber, string reason, string applicationNumber, Nullable<long> sourceApplicationID, Nullable<long> userID)
        {
            var operatingLicenceNumberParameter = operatingLicenceNumber != null ?
                new ObjectParameter("OperatingLicenceNumber", operatingLicenceNumber) :
                new ObjectParameter("OperatingLicenceNumber", typeof(string));
    
            // issueNumber = 2 becomes a short parameter holding 2, and null becomes a short-typed
            // database null.
            var issueNumberParameter = issueNumber.HasValue ?
                new ObjectParameter("IssueNumber", issueNumber) :
                new ObjectParameter("IssueNumber", typeof(short));
    
            var reasonParameter = reason != null ?
                new ObjectParameter("Reason", reason) :
                new ObjectParameter("Reason", typeof(string));
    
            var applicationNumberParameter = applicationNumber != null ?
                new ObjectParameter("ApplicationNumber", applicationNumber) :
                new ObjectParameter("ApplicationNumber", typeof(string));
    
            // sourceApplicationID is independent of applicationNumber here. The method sends both
            // as given and does not check that they agree.
            var sourceApplicationIDParameter = sourceApplicationID.HasValue ?
                new ObjectParameter("SourceApplicationID", sourceApplicationID) :
                new ObjectParameter("SourceApplicationID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_Purification_UpdateBypassedExpiredLicence", operatingLicenceNumberParameter, issueNumberParameter, reasonParameter, applicationNumberParameter, sourceApplicationIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// Takes no parameters. The procedure runs when this is called; its rows are then read from
        /// the open reader as the result is enumerated.
        /// </summary>
        public virtual ObjectResult<Pr_Purification_LicencesLinkedToActiveOLASGet_Result> Pr_Purification_LicencesLinkedToActiveOLASGet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_Purification_LicencesLinkedToActiveOLASGet_Result>("Pr_Purification_LicencesLinkedToActiveOLASGet");
        }
    
        /// <summary>
        /// Returns only the int count. Rows the procedure selects, if any, are not read by this
        /// method, unlike Pr_LicenceSearchRelatedIssues, which returns typed rows for the same kind
        /// of key.
        /// </summary>
        public virtual int Pr_LicenceSearchRelatedApplications(Nullable<long> licenceID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceSearchRelatedApplications", licenceIDParameter);
        }
    
        /// <summary>
        /// Uses the default AppendOnly merge option. Rows map to Vw_OperatingLicenceDetails, so a
        /// row whose key is already tracked comes back as the tracked instance.
        /// </summary>
        public virtual ObjectResult<Vw_OperatingLicenceDetails> Pr_LicenceSearchRelatedIssues(Nullable<long> licenceID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_OperatingLicenceDetails>("Pr_LicenceSearchRelatedIssues", licenceIDParameter);
        }
    
        /// <summary>
        /// Same query as the overload above, with a caller-chosen merge option. NoTracking leaves
        /// the returned rows out of the change tracker, and OverwriteChanges replaces the values of
        /// tracked instances with the database values.
        /// </summary>
        public virtual ObjectResult<Vw_OperatingLicenceDetails> Pr_LicenceSearchRelatedIssues(Nullable<long> licenceID, MergeOption mergeOption)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            // Passes the merge option ahead of the licence parameter, as the overload for
            // unassigned receipts also does.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_OperatingLicenceDetails>("Pr_LicenceSearchRelatedIssues", mergeOption, licenceIDParameter);
        }
    
        /// <summary>
        /// Searches vehicles by registration and VIN. Either value may be null, and that value is
        /// then sent as a database null.
        /// </summary>
        public virtual ObjectResult<Vehicle> Pr_VehicleSearch(string registrationNumber, string vinNumber)
        {
            var registrationNumberParameter = registrationNumber != null ?
                new ObjectParameter("RegistrationNumber", registrationNumber) :
                new ObjectParameter("RegistrationNumber", typeof(string));
    
            var vinNumberParameter = vinNumber != null ?
                new ObjectParameter("VinNumber", vinNumber) :
                new ObjectParameter("VinNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vehicle>("Pr_VehicleSearch", registrationNumberParameter, vinNumberParameter);
        }
    
        /// <summary>
        /// Overload that lets the caller choose how returned Vehicle rows interact with entities
        /// already tracked by this context.
        /// </summary>
        public virtual ObjectResult<Vehicle> Pr_VehicleSearch(string registrationNumber, string vinNumber, MergeOption mergeOption)
        {
            var registrationNumberParameter = registrationNumber != null ?
                new ObjectParameter("RegistrationNumber", registrationNumber) :
                new ObjectParameter("RegistrationNumber", typeof(string));
    
            var vinNumberParameter = vinNumber != null ?
                new ObjectParameter("VinNumber", vinNumber) :
                new ObjectParameter("VinNumber", typeof(string));
    
            // The procedure runs here, and the returned Vehicle rows are read when the result is
            // enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vehicle>("Pr_VehicleSearch", mergeOption, registrationNumberParameter, vinNumberParameter);
        }
    
        /// <summary>
        /// Returns licence detail rows linked to one vehicle, using the default AppendOnly merge
        /// option.
        /// </summary>
        public virtual ObjectResult<Vw_OperatingLicenceDetails> Pr_VehicleSearchLinkedLicences(Nullable<long> vehicleID)
        {
            var vehicleIDParameter = vehicleID.HasValue ?
                new ObjectParameter("VehicleID", vehicleID) :
                new ObjectParameter("VehicleID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_OperatingLicenceDetails>("Pr_VehicleSearchLinkedLicences", vehicleIDParameter);
        }
    
        /// <summary>
        /// Choosing NoTracking here suits read-only display, because the rows are not attached to
        /// the context.
        /// </summary>
        public virtual ObjectResult<Vw_OperatingLicenceDetails> Pr_VehicleSearchLinkedLicences(Nullable<long> vehicleID, MergeOption mergeOption)
        {
            var vehicleIDParameter = vehicleID.HasValue ?
                new ObjectParameter("VehicleID", vehicleID) :
                new ObjectParameter("VehicleID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_OperatingLicenceDetails>("Pr_VehicleSearchLinkedLicences", mergeOption, vehicleIDParameter);
        }
    
        /// <summary>
        /// Returns the workflow rows for a licence as Pr_LicenceIssueWorkflowGet_Result. A null
        /// licenceID is sent as a long-typed database null.
        /// </summary>
        public virtual ObjectResult<Pr_LicenceIssueWorkflowGet_Result> Pr_LicenceIssueWorkflowGet(Nullable<long> licenceID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            // The ObjectResult can be enumerated only once, so a caller should materialise it
            // before iterating it again.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceIssueWorkflowGet_Result>("Pr_LicenceIssueWorkflowGet", licenceIDParameter);
        }
    }
}
