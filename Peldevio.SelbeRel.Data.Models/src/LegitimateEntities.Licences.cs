/*
 * Exposes database stored procedures about licences, vehicles, members, routes, adjudications,
 * audits and places as typed methods on the Entity Framework context. Each method turns every
 * argument into a named ObjectParameter. A null argument becomes a parameter that carries only its
 * type and no value, so the procedure receives a database NULL. The parameters then go to the
 * underlying ObjectContext's ExecuteFunction under the procedure's name. Query procedures return
 * an ObjectResult of a result type, nullable long or Licence entity, and write procedures return
 * the integer from the non-generic ExecuteFunction. None of the methods calls another, and the
 * only state they share is the context and its connection.
 */
using System;
using System.Data.Entity;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LegitimateEntities : DbContext
    {
        /// <summary>
        /// Runs Pr_LicenceApplicationWorkflowGet for one licence and streams its rows as
        /// Pr_LicenceApplicationWorkflowGet_Result objects. The returned ObjectResult holds an open
        /// reader, so it can be enumerated only once; a second enumeration throws, and callers
        /// needing the rows twice should copy them to a list first. The method is virtual, so a
        /// derived context or test double can override it without touching the database.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Pr_LicenceApplicationWorkflowGet_Result> Pr_LicenceApplicationWorkflowGet(Nullable<long> licenceID)
        {
            // With licenceID 42 the parameter carries the boxed long 42. With null, the
            // typeof(long) constructor builds a parameter with a type but no value, which reaches
            // the procedure as NULL rather than being left out. The name "LicenceID" must match
            // the function import's parameter name in the model, or execution fails.
            var licenceIDParameter = licenceID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", licenceID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", typeof(long));

            // DbContext implements IObjectContextAdapter explicitly, so the cast is the only way
            // to reach ObjectContext.ExecuteFunction from here. The string must match the function
            // import name in the conceptual model, not just the database procedure name.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceApplicationWorkflowGet_Result>("Pr_LicenceApplicationWorkflowGet", licenceIDParameter);
        }
    
        /// <summary>
        /// Same pattern as the workflow query above, but it returns
        /// Pr_LicenceWorkflowDocumentsGet_Result rows for the given licence.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Pr_LicenceWorkflowDocumentsGet_Result> Pr_LicenceWorkflowDocumentsGet(Nullable<long> licenceID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", licenceID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", typeof(long));

            // Result types ending in _Result are complex types, not entities. Their rows are not
            // tracked by the context, and changing them saves nothing.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceWorkflowDocumentsGet_Result>("Pr_LicenceWorkflowDocumentsGet", licenceIDParameter);
        }

        /// <summary>
        /// Takes no arguments, so no parameters are built and the procedure runs with its own
        /// defaults. It returns Pr_LicenceExceptionsCounts_Result rows.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Pr_LicenceExceptionsCounts_Result> Pr_LicenceExceptionsCounts()
        {
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceExceptionsCounts_Result>("Pr_LicenceExceptionsCounts");
        }
    
        /// <summary>
        /// Returns the licences reported for one exception value. The string is passed through
        /// exactly as given, with no trimming or case change.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Pr_LicencesWithExceptionGet_Result> Pr_LicencesWithExceptionGet(string exception)
        {
            // A null string becomes a typed string parameter with no value, so the procedure gets
            // NULL. An empty string is not null, so it is sent as a real empty value.
            var exceptionParameter = exception != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Exception", exception) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Exception", typeof(string));

            // As with the other queries, execution happens when ExecuteFunction is called, not
            // when the result is first enumerated.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicencesWithExceptionGet_Result>("Pr_LicencesWithExceptionGet", exceptionParameter);
        }

        /// <summary>
        /// Sends all twenty-one vehicle fields to Pr_VehicleUpsert and returns the procedure's
        /// result as a sequence of nullable longs, so a caller wanting a single value must
        /// enumerate the result. Any argument left null is sent as NULL, not skipped, so the
        /// procedure sees a NULL for that column and does not keep its own default. The C#
        /// parameter order is positional, which matters because many adjacent arguments share a
        /// type.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<long>> Pr_VehicleUpsert(Nullable<long> vehicleID, string registrationNumber, string engineNumber, string vIN, Nullable<int> seatedCapacity, Nullable<int> standingCapacity, Nullable<long> grossMass, Nullable<short> vehicleMakeID, Nullable<short> vehicleTypeID, Nullable<short> carryingCapacityID, string yearOfManufacture, Nullable<long> tare, Nullable<long> currentOdometerReading, Nullable<long> roadworthyCertificateDocID, Nullable<long> vehicleLicenceDiskDocID, Nullable<long> certificateOfRegistrationDocID, Nullable<long> olasID, Nullable<long> ltpsID, Nullable<long> userID, string auditDescription, Nullable<bool> forceUpdateIfExists)
        {
            // A null vehicleID is sent as a typed NULL long. What the procedure does with a NULL
            // key depends on Pr_VehicleUpsert itself.
            var vehicleIDParameter = vehicleID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VehicleID", vehicleID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VehicleID", typeof(long));

            var registrationNumberParameter = registrationNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RegistrationNumber", registrationNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RegistrationNumber", typeof(string));

            var engineNumberParameter = engineNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EngineNumber", engineNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EngineNumber", typeof(string));

            var vINParameter = vIN != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VIN", vIN) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VIN", typeof(string));

            // Both capacities are ints while grossMass, tare and the odometer reading are longs.
            // Each parameter's type is fixed by the typeof fallback and by the boxed value, and it
            // has to agree with the function import's declared type.
            var seatedCapacityParameter = seatedCapacity.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SeatedCapacity", seatedCapacity) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SeatedCapacity", typeof(int));

            var standingCapacityParameter = standingCapacity.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("StandingCapacity", standingCapacity) :
                new System.Data.Entity.Core.Objects.ObjectParameter("StandingCapacity", typeof(int));

            var grossMassParameter = grossMass.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GrossMass", grossMass) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GrossMass", typeof(long));

            // The three lookup IDs for make, type and carrying capacity are shorts, so values
            // above 32767 cannot be passed at all.
            var vehicleMakeIDParameter = vehicleMakeID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VehicleMakeID", vehicleMakeID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VehicleMakeID", typeof(short));

            var vehicleTypeIDParameter = vehicleTypeID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VehicleTypeID", vehicleTypeID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VehicleTypeID", typeof(short));

            var carryingCapacityIDParameter = carryingCapacityID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CarryingCapacityID", carryingCapacityID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CarryingCapacityID", typeof(short));

            // YearOfManufacture is a string here, not a number. Null and "" therefore reach the
            // procedure differently: null arrives as NULL and "" as an empty value.
            var yearOfManufactureParameter = yearOfManufacture != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("YearOfManufacture", yearOfManufacture) :
                new System.Data.Entity.Core.Objects.ObjectParameter("YearOfManufacture", typeof(string));

            var tareParameter = tare.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Tare", tare) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Tare", typeof(long));

            var currentOdometerReadingParameter = currentOdometerReading.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CurrentOdometerReading", currentOdometerReading) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CurrentOdometerReading", typeof(long));

            var roadworthyCertificateDocIDParameter = roadworthyCertificateDocID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RoadworthyCertificateDocID", roadworthyCertificateDocID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RoadworthyCertificateDocID", typeof(long));

            var vehicleLicenceDiskDocIDParameter = vehicleLicenceDiskDocID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VehicleLicenceDiskDocID", vehicleLicenceDiskDocID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VehicleLicenceDiskDocID", typeof(long));

            var certificateOfRegistrationDocIDParameter = certificateOfRegistrationDocID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CertificateOfRegistrationDocID", certificateOfRegistrationDocID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CertificateOfRegistrationDocID", typeof(long));

            // OlasID and LtpsID are passed as nullable longs like the other IDs, and the same
            // null-to-NULL rule applies.
            var olasIDParameter = olasID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OlasID", olasID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OlasID", typeof(long));

            var ltpsIDParameter = ltpsID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LtpsID", ltpsID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LtpsID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // The audit description goes to the procedure together with UserID. A null value sends
            // NULL, not an empty string.
            var auditDescriptionParameter = auditDescription != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AuditDescription", auditDescription) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AuditDescription", typeof(string));

            // A null forceUpdateIfExists sends NULL, which is not the same value as false. The
            // procedure decides how it treats NULL.
            var forceUpdateIfExistsParameter = forceUpdateIfExists.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ForceUpdateIfExists", forceUpdateIfExists) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ForceUpdateIfExists", typeof(bool));

            // The ObjectParameters are passed in one call. EF builds the procedure command from
            // the function import's definition and uses the supplied parameters by name, so a
            // renamed ObjectParameter breaks the call even if its position stays the same.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_VehicleUpsert", vehicleIDParameter, registrationNumberParameter, engineNumberParameter, vINParameter, seatedCapacityParameter, standingCapacityParameter, grossMassParameter, vehicleMakeIDParameter, vehicleTypeIDParameter, carryingCapacityIDParameter, yearOfManufactureParameter, tareParameter, currentOdometerReadingParameter, roadworthyCertificateDocIDParameter, vehicleLicenceDiskDocIDParameter, certificateOfRegistrationDocIDParameter, olasIDParameter, ltpsIDParameter, userIDParameter, auditDescriptionParameter, forceUpdateIfExistsParameter);
        }

        /// <summary>
        /// Runs Pr_LicenceExceptionsUpdate for one licence and returns the integer from the
        /// non-generic ExecuteFunction. That integer is the rows-affected count reported by the
        /// database.
        /// </summary>
        public virtual int Pr_LicenceExceptionsUpdate(Nullable<long> licenceID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", licenceID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", typeof(long));

            // No result rows are read here. Any SELECT output from the procedure is not returned
            // to the caller.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceExceptionsUpdate", licenceIDParameter);
        }

        /// <summary>
        /// Sends a member's names, addresses, phone numbers, email, tax number, trade name and
        /// business type to Pr_MemberDetailsUpdate. Every string that is null arrives as NULL. A
        /// caller that wants to keep a stored value must therefore pass that value back, unless the
        /// procedure itself treats NULL as "leave unchanged".
        /// </summary>
        public virtual int Pr_MemberDetailsUpdate(Nullable<long> memberID, string surnameOrCompanyName, string firstNames, string postalAddress, string postalAddressCode, string physicalAddress, string physicalAddressCode, string telPhone, string telCell, string telFax, string email, string sARSIncomeTaxNumber, string tradeName, Nullable<long> businessTypeID, Nullable<long> userID)
        {
            // The memberID decides which member the update targets. A null here becomes a typed
            // NULL long like any other argument, and no check is made in C#.
            var memberIDParameter = memberID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberID", memberID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberID", typeof(long));

            var surnameOrCompanyNameParameter = surnameOrCompanyName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SurnameOrCompanyName", surnameOrCompanyName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SurnameOrCompanyName", typeof(string));

            var firstNamesParameter = firstNames != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FirstNames", firstNames) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FirstNames", typeof(string));

            var postalAddressParameter = postalAddress != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PostalAddress", postalAddress) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PostalAddress", typeof(string));

            var postalAddressCodeParameter = postalAddressCode != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PostalAddressCode", postalAddressCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PostalAddressCode", typeof(string));

            var physicalAddressParameter = physicalAddress != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PhysicalAddress", physicalAddress) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PhysicalAddress", typeof(string));

            var physicalAddressCodeParameter = physicalAddressCode != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PhysicalAddressCode", physicalAddressCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PhysicalAddressCode", typeof(string));

            var telPhoneParameter = telPhone != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TelPhone", telPhone) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TelPhone", typeof(string));

            var telCellParameter = telCell != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TelCell", telCell) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TelCell", typeof(string));

            var telFaxParameter = telFax != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TelFax", telFax) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TelFax", typeof(string));

            var emailParameter = email != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Email", email) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Email", typeof(string));

            // The C# parameter name sARSIncomeTaxNumber keeps the initial-lowercase form of
            // SARSIncomeTaxNumber. Only the string "SARSIncomeTaxNumber" has to match the model.
            var sARSIncomeTaxNumberParameter = sARSIncomeTaxNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SARSIncomeTaxNumber", sARSIncomeTaxNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SARSIncomeTaxNumber", typeof(string));

            var tradeNameParameter = tradeName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TradeName", tradeName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TradeName", typeof(string));

            var businessTypeIDParameter = businessTypeID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BusinessTypeID", businessTypeID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BusinessTypeID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // Fifteen parameters are passed, and the returned int is the rows-affected count
            // rather than an ID or a success flag.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_MemberDetailsUpdate", memberIDParameter, surnameOrCompanyNameParameter, firstNamesParameter, postalAddressParameter, postalAddressCodeParameter, physicalAddressParameter, physicalAddressCodeParameter, telPhoneParameter, telCellParameter, telFaxParameter, emailParameter, sARSIncomeTaxNumberParameter, tradeNameParameter, businessTypeIDParameter, userIDParameter);
        }

        /// <summary>
        /// The argument order here starts with updatedByID, not licenceID. A positional call that
        /// swaps the first and third longs still compiles and updates the wrong licence, so named
        /// arguments are safer.
        /// </summary>
        public virtual int Pr_LicenceStatusUpdate(Nullable<long> updatedByID, string comments, Nullable<long> licenceID, Nullable<short> licenceStatusID, Nullable<bool> isTransactionRequired)
        {
            // UpdatedByID is a nullable long, and null sends NULL like any other ID.
            var updatedByIDParameter = updatedByID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UpdatedByID", updatedByID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UpdatedByID", typeof(long));

            var commentsParameter = comments != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Comments", comments) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Comments", typeof(string));

            var licenceIDParameter = licenceID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", licenceID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", typeof(long));

            var licenceStatusIDParameter = licenceStatusID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceStatusID", licenceStatusID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceStatusID", typeof(short));

            // IsTransactionRequired is sent as a bool or as NULL. What it triggers lies inside
            // Pr_LicenceStatusUpdate, not in this method.
            var isTransactionRequiredParameter = isTransactionRequired.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IsTransactionRequired", isTransactionRequired) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IsTransactionRequired", typeof(bool));

            // Returns the rows-affected count. The five parameters are matched by name, so the C#
            // order only matters to callers.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceStatusUpdate", updatedByIDParameter, commentsParameter, licenceIDParameter, licenceStatusIDParameter, isTransactionRequiredParameter);
        }

        /// <summary>
        /// Returns rows mapped to the Licence entity type, unlike the _Result queries. The rows are
        /// therefore attached to the context's change tracker under the default
        /// MergeOption.AppendOnly. With AppendOnly, a Licence already tracked keeps its in-memory
        /// values, and the database row does not overwrite them.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Licence> Pr_LicencesOverdueUpliftmentsGet()
        {
            // With no MergeOption argument, ExecuteFunction uses AppendOnly.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Licence>("Pr_LicencesOverdueUpliftmentsGet");
        }

        /// <summary>
        /// Same procedure, but the caller chooses how the returned Licence rows merge with tracked
        /// entities. OverwriteChanges refreshes tracked copies from the database, and NoTracking
        /// returns detached objects that SaveChanges ignores.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Licence> Pr_LicencesOverdueUpliftmentsGet(System.Data.Entity.Core.Objects.MergeOption mergeOption)
        {
            // The mergeOption is passed in the parameter slot of ExecuteFunction. EF recognises
            // this overload and does not send it to the procedure as a parameter.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Licence>("Pr_LicencesOverdueUpliftmentsGet", mergeOption);
        }

        /// <summary>
        /// Sends an adjudication detail ID, a reason and a user ID to Pr_AdjudicationPostPone and
        /// returns the rows-affected count. A null reason is sent as NULL, not as an empty text.
        /// </summary>
        public virtual int Pr_AdjudicationPostPone(Nullable<long> adjudicationDetailID, string reason, Nullable<long> userID)
        {
            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AdjudicationDetailID", typeof(long));

            var reasonParameter = reason != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Reason", reason) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Reason", typeof(string));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // Three parameters, matched by name to the function import.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AdjudicationPostPone", adjudicationDetailIDParameter, reasonParameter, userIDParameter);
        }

        /// <summary>
        /// Calls Pr_LicenceRouteAdd with a licence, a route and a user. Its signature matches the
        /// remove method below exactly, so only the method name decides whether a route is linked
        /// or unlinked.
        /// </summary>
        public virtual int Pr_LicenceRouteAdd(Nullable<long> licenceID, Nullable<long> routeID, Nullable<long> userID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", licenceID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", typeof(long));

            var routeIDParameter = routeID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RouteID", routeID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RouteID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // The integer result is the count the database reports. If the procedure turns off row
            // counts, EF reports -1 rather than 0.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceRouteAdd", licenceIDParameter, routeIDParameter, userIDParameter);
        }

        /// <summary>
        /// Mirror of the add method. It sends the same three IDs under the same names to
        /// Pr_LicenceRouteRemove.
        /// </summary>
        public virtual int Pr_LicenceRouteRemove(Nullable<long> licenceID, Nullable<long> routeID, Nullable<long> userID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", licenceID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceID", typeof(long));

            var routeIDParameter = routeID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RouteID", routeID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RouteID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // Returns the rows-affected count. Calling it for a pair that is not linked still runs
            // the procedure, and the result depends on what that procedure does.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceRouteRemove", licenceIDParameter, routeIDParameter, userIDParameter);
        }

        /// <summary>
        /// Sends an adjudication decision for one application request detail to
        /// Pr_ApplicationAdjudicationBypass, including duration, expiry date, actual adjudication
        /// date, comments and user. It returns the rows-affected count.
        /// </summary>
        public virtual int Pr_ApplicationAdjudicationBypass(Nullable<long> applicationRequestDetailID, Nullable<short> adjudicationDecisionID, Nullable<int> licenceDurationID, Nullable<System.DateTime> licenceExpiryDate, Nullable<System.DateTime> actualAdjudicationDate, string comments, Nullable<long> userID)
        {
            var applicationRequestDetailIDParameter = applicationRequestDetailID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationRequestDetailID", applicationRequestDetailID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationRequestDetailID", typeof(long));

            var adjudicationDecisionIDParameter = adjudicationDecisionID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AdjudicationDecisionID", adjudicationDecisionID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AdjudicationDecisionID", typeof(short));

            // LicenceDurationID is an int while AdjudicationDecisionID is a short. Swapping their
            // values positionally only compiles when the value fits a short.
            var licenceDurationIDParameter = licenceDurationID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceDurationID", licenceDurationID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceDurationID", typeof(int));

            // Dates are passed as DateTime values unchanged, and null sends a typed NULL DateTime.
            // No time-zone or time-of-day adjustment happens in C#, so a value like DateTime.Now
            // keeps its time part.
            var licenceExpiryDateParameter = licenceExpiryDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceExpiryDate", licenceExpiryDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LicenceExpiryDate", typeof(System.DateTime));

            var actualAdjudicationDateParameter = actualAdjudicationDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ActualAdjudicationDate", actualAdjudicationDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ActualAdjudicationDate", typeof(System.DateTime));

            var commentsParameter = comments != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Comments", comments) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Comments", typeof(string));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // Seven parameters, matched by name. The procedure's own output rows, if any, are not
            // read.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationAdjudicationBypass", applicationRequestDetailIDParameter, adjudicationDecisionIDParameter, licenceDurationIDParameter, licenceExpiryDateParameter, actualAdjudicationDateParameter, commentsParameter, userIDParameter);
        }

        /// <summary>
        /// Returns Pr_ApplicationsStatusViewGet_Result rows for the given user. If userID is null,
        /// NULL is sent, and which rows come back then depends on the procedure.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Pr_ApplicationsStatusViewGet_Result> Pr_ApplicationsStatusViewGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // Like the other queries, the ObjectResult should be enumerated once and disposed,
            // which releases its reader.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_ApplicationsStatusViewGet_Result>("Pr_ApplicationsStatusViewGet", userIDParameter);
        }

        /// <summary>
        /// Same user-scoped pattern, returning Pr_LicenceIssueRequestsStatusViewGet_Result rows.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Pr_LicenceIssueRequestsStatusViewGet_Result> Pr_LicenceIssueRequestsStatusViewGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceIssueRequestsStatusViewGet_Result>("Pr_LicenceIssueRequestsStatusViewGet", userIDParameter);
        }

        /// <summary>
        /// Same user-scoped pattern, returning Pr_NewRouteStatusViewGet_Result rows.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Pr_NewRouteStatusViewGet_Result> Pr_NewRouteStatusViewGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_NewRouteStatusViewGet_Result>("Pr_NewRouteStatusViewGet", userIDParameter);
        }

        /// <summary>
        /// Sends a place's ID, description, type, OlasID, LtpsID, user, audit text and force flag
        /// to Pr_PlaceUpsert. Like the vehicle upsert, it returns a sequence of nullable longs that
        /// must be enumerated to read a value.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<long>> Pr_PlaceUpsert(Nullable<long> placeID, string description, Nullable<short> placeTypeID, Nullable<long> olasID, Nullable<long> ltpsID, Nullable<long> userID, string auditDescription, Nullable<bool> forceUpdateIfExists)
        {
            var placeIDParameter = placeID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PlaceID", placeID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PlaceID", typeof(long));

            var descriptionParameter = description != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", description) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", typeof(string));

            var placeTypeIDParameter = placeTypeID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PlaceTypeID", placeTypeID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PlaceTypeID", typeof(short));

            var olasIDParameter = olasID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OlasID", olasID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OlasID", typeof(long));

            var ltpsIDParameter = ltpsID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LtpsID", ltpsID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LtpsID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            var auditDescriptionParameter = auditDescription != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AuditDescription", auditDescription) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AuditDescription", typeof(string));

            // As in the vehicle upsert, a null force flag is sent as NULL, which differs from an
            // explicit false.
            var forceUpdateIfExistsParameter = forceUpdateIfExists.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ForceUpdateIfExists", forceUpdateIfExists) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ForceUpdateIfExists", typeof(bool));

            // Eight parameters. A changed ObjectParameter name, like in the other methods, only
            // fails when the call runs, not at compile time.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_PlaceUpsert", placeIDParameter, descriptionParameter, placeTypeIDParameter, olasIDParameter, ltpsIDParameter, userIDParameter, auditDescriptionParameter, forceUpdateIfExistsParameter);
        }

        /// <summary>
        /// Sends an application audit ID and a user ID to Pr_ApplicationAuditComplete and returns
        /// the rows-affected count.
        /// </summary>
        public virtual int Pr_ApplicationAuditComplete(Nullable<long> applicationAuditID, Nullable<long> userID)
        {
            var applicationAuditIDParameter = applicationAuditID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationAuditID", applicationAuditID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationAuditID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // Both IDs are sent as typed longs or NULL. No validation is done in C#, so a
            // nonexistent audit ID only affects what the procedure does and the count it returns.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationAuditComplete", applicationAuditIDParameter, userIDParameter);
        }
    }
}
