/*
 * Maps database stored procedures and one table-valued function onto methods of the Entity
 * Framework context, so callers can run them with ordinary C# arguments. Each method that takes
 * arguments wraps every argument in an ObjectParameter, using a typed null parameter when the
 * argument is null, and passes these to the ObjectContext under this DbContext. Methods with a
 * result type run the procedure immediately and return an ObjectResult whose rows are materialised
 * into that type. Methods returning int run a procedure with no mapped result and return the count
 * EF reports. The function method instead builds a composable Entity SQL query that runs only when
 * it is enumerated, and the methods share no state beyond the context itself.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LegitimateEntities : DbContext
    {
        #region Procedures

        /// <summary>
        /// Returns the procedure's rows as Pr_PrecheckDocumentListGet_Result objects; the procedure
        /// runs when this method is called, not later when the result is enumerated.
        /// </summary>
        public virtual ObjectResult<Pr_PrecheckDocumentListGet_Result> Pr_PrecheckDocumentListGet(long? preCheckDetailID)
        {
            // A null argument still produces a parameter, typed as long with no value, so the call
            // keeps the procedure's full parameter list; for example 42 becomes PreCheckDetailID
            // holding 42, while null becomes PreCheckDetailID of type long holding null, which is
            // sent as a database null.
            var preCheckDetailIDParameter = preCheckDetailID.HasValue ?
                new ObjectParameter("PreCheckDetailID", preCheckDetailID) :
                new ObjectParameter("PreCheckDetailID", typeof(long));

            // The cast to IObjectContextAdapter exposes the ObjectContext beneath this DbContext,
            // which is what runs function imports; the ObjectResult it returns can be enumerated
            // only once, so a caller that needs the rows twice must copy them to a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_PrecheckDocumentListGet_Result>("Pr_PrecheckDocumentListGet", preCheckDetailIDParameter);
        }

        /// <summary>
        /// Both IDs are optional here: either may be null and is then still sent, as a database
        /// null, rather than being left out.
        /// </summary>
        public virtual ObjectResult<Pr_LicenceIssueDetaisReport_Result> Pr_LicenceIssueDetaisReport(long? licenceIssueDetailID, long? userID)
        {
            var licenceIssueDetailIDParameter = licenceIssueDetailID.HasValue ?
                new ObjectParameter("LicenceIssueDetailID", licenceIssueDetailID) :
                new ObjectParameter("LicenceIssueDetailID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            // The strings given to each ObjectParameter, not the C# variable names, are the
            // parameter names sent with the call, so they must agree with the names in the model's
            // function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceIssueDetaisReport_Result>("Pr_LicenceIssueDetaisReport", licenceIssueDetailIDParameter, userIDParameter);
        }

        /// <summary>
        /// Returns the int that ExecuteFunction reports for a procedure without a mapped result,
        /// which is the affected-row count as the database reports it, not a value the procedure
        /// selects.
        /// </summary>
        public virtual int Pr_LicenceVehicleDelink(long? licenceID, string reasonForDelink, long? userID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));

            // Strings are tested only against null, so an empty reason is sent as an empty string,
            // while a null reason becomes a string-typed database null.
            var reasonForDelinkParameter = reasonForDelink != null ?
                new ObjectParameter("ReasonForDelink", reasonForDelink) :
                new ObjectParameter("ReasonForDelink", typeof(string));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceVehicleDelink", licenceIDParameter, reasonForDelinkParameter, userIDParameter);
        }

        /// <summary>
        /// Same pattern with RouteID and UserID: a null RouteID reaches the procedure as a database
        /// null, so this method never rejects a missing route itself.
        /// </summary>
        public virtual int Pr_RouteSendToPurification(long? routeID, long? userID)
        {
            var routeIDParameter = routeID.HasValue ?
                new ObjectParameter("RouteID", routeID) :
                new ObjectParameter("RouteID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_RouteSendToPurification", routeIDParameter, userIDParameter);
        }

        /// <summary>
        /// Sends four parameters built one after another; none depends on another, so their
        /// construction order does not matter, only their names.
        /// </summary>
        public virtual int Pr_AdjudicationRemoveApplication(long? applicationDetailID, long? adjudicationDetailID, string reason, long? userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));

            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new ObjectParameter("AdjudicationDetailID", typeof(long));
            // Written on one line but built the same way as the multi-line parameters: a non-null
            // reason is passed as its value, otherwise a string-typed null is passed.
            var reasonParameter = reason != null ? new ObjectParameter("Reason", reason) : new ObjectParameter("Reason", typeof(string));
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
            // Returns the count EF reports for the call, like the other int-returning methods, and
            // not any value selected inside the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AdjudicationRemoveApplication", applicationDetailIDParameter, adjudicationDetailIDParameter, reasonParameter, userIDParameter);
        }
        /// <summary>
        /// Identifies the application by its reference number string rather than by a numeric ID,
        /// while the adjudication is still given by its ID.
        /// </summary>
        public virtual int Pr_AdjudicationAddApplication(string applicationReferenceNumber, long? adjudicationDetailID, long? userID)
        {
            var applicationReferenceNumberParameter = applicationReferenceNumber != null ?
                new ObjectParameter("ApplicationReferenceNumber", applicationReferenceNumber) :
                new ObjectParameter("ApplicationReferenceNumber", typeof(string));

            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new ObjectParameter("AdjudicationDetailID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            // A null reference number is still sent, as a string-typed database null, so this
            // method does not stop a call that names no application.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AdjudicationAddApplication", applicationReferenceNumberParameter, adjudicationDetailIDParameter, userIDParameter);
        }

        /// <summary>
        /// The namespace and function name in DbFunction must match the model's function import.
        /// Inside a LINQ to Entities query, the call is translated to SQL instead of running this
        /// body.
        /// </summary>
        [DbFunction("LegitimateEntities", "Fn_GetSourceApplicationRecordsFromSourceSystem")]
        public virtual IQueryable<Fn_GetSourceApplicationRecordsFromSourceSystem_Result>
        Fn_GetSourceApplicationRecordsFromSourceSystem(string olPermitNumber, short? sourceApplicationID, short? modeID, bool? includeActiveOnly, bool? includeLastExpiredIfNoActiveFound)
        {
            // Unlike the procedure wrappers, these parameters are bound into the Entity SQL text
            // below, so each @Name there must equal the name given here; OlPermitNumber,
            // SourceApplicationID, ModeID, InlcudeActiveOnly and IncludeLastExpiredIfNoActiveFound
            // have to change together in both places.
            var olPermitNumberParameter = olPermitNumber != null ?
                new ObjectParameter("OlPermitNumber", olPermitNumber) :
                new ObjectParameter("OlPermitNumber", typeof(string));

            // A short? argument gives a short-typed parameter, and a null is sent as a short-typed
            // null so the function's signature still matches.
            var sourceApplicationIDParameter = sourceApplicationID.HasValue ?
                new ObjectParameter("SourceApplicationID", sourceApplicationID) :
                new ObjectParameter("SourceApplicationID", typeof(short));

            var modeIDParameter = modeID.HasValue ?
                new ObjectParameter("ModeID", modeID) :
                new ObjectParameter("ModeID", typeof(short));

            // InlcudeActiveOnly is spelled the same way in the query string below; renaming only
            // one of the two would leave @InlcudeActiveOnly unbound when the query runs.
            var includeActiveOnlyParameter = includeActiveOnly.HasValue ?
                new ObjectParameter("InlcudeActiveOnly", includeActiveOnly) :
                new ObjectParameter("InlcudeActiveOnly", typeof(bool));

            var includeLastExpiredIfNoActiveFoundParameter = includeLastExpiredIfNoActiveFound.HasValue ?
                new ObjectParameter("IncludeLastExpiredIfNoActiveFound", includeLastExpiredIfNoActiveFound) :
                new ObjectParameter("IncludeLastExpiredIfNoActiveFound", typeof(bool));

            // CreateQuery only builds the query: nothing runs until the IQueryable is enumerated,
            // and LINQ operators the caller adds are composed into the same SQL; the bracketed
            // name uses the same namespace and function name as the DbFunction attribute above.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<Fn_GetSourceApplicationRecordsFromSourceSystem_Result>("[LegitimateEntities].[Fn_GetSourceApplicationRecordsFromSourceSystem](@OlPermitNumber, @SourceApplicationID, @ModeID, @InlcudeActiveOnly, @IncludeLastExpiredIfNoActiveFound)", olPermitNumberParameter, sourceApplicationIDParameter, modeIDParameter, includeActiveOnlyParameter, includeLastExpiredIfNoActiveFoundParameter);
        }
        /// <summary>
        /// Takes no arguments, so no parameters are built; the procedure's result is read as a
        /// sequence of plain strings.
        /// </summary>
        public virtual ObjectResult<string> Pr_GetAdjudicationAgendeUserEmails()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_GetAdjudicationAgendeUserEmails");
        }
        /// <summary>
        /// Returns the search rows for the given region and user; either ID may be null and is then
        /// passed as a database null.
        /// </summary>
        public virtual ObjectResult<Pr_LicenceIssueTrackingSearch_Result> Pr_LicenceIssueTrackingSearch(long? regionID, long? userID)
        {
            var regionIDParameter = regionID.HasValue ?
                new ObjectParameter("RegionID", regionID) :
                new ObjectParameter("RegionID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceIssueTrackingSearch_Result>("Pr_LicenceIssueTrackingSearch", regionIDParameter, userIDParameter);
        }
        /// <summary>
        /// Each letter flag is a nullable bool, so a caller can send true, false or a database null
        /// for each of the three independently, for example true, null, null to set only the first.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> Pr_LicenceIssueTrackingFlag(string licencesToBeFlaggedAsSent, Nullable<bool> p30DaysLetterSent, Nullable<bool> p60DaysLetterSent, Nullable<bool> p90DaysLetterSent, Nullable<long> userID)
        {
            // licencesToBeFlaggedAsSent is passed on as one string without being split or checked
            // here; its parameter name starts with a lowercase letter and is sent exactly as
            // written.
            var licencesToBeFlaggedAsSentParameter = licencesToBeFlaggedAsSent != null ?
                new ObjectParameter("licencesToBeFlaggedAsSent", licencesToBeFlaggedAsSent) :
                new ObjectParameter("licencesToBeFlaggedAsSent", typeof(string));

            // The names p30DaysLetterSent, p60DaysLetterSent and p90DaysLetterSent are used
            // verbatim as parameter names; a null flag is sent as a bool-typed null.
            var p30DaysLetterSentParameter = p30DaysLetterSent.HasValue ?
                new ObjectParameter("p30DaysLetterSent", p30DaysLetterSent) :
                new ObjectParameter("p30DaysLetterSent", typeof(bool));

            var p60DaysLetterSentParameter = p60DaysLetterSent.HasValue ?
                new ObjectParameter("p60DaysLetterSent", p60DaysLetterSent) :
                new ObjectParameter("p60DaysLetterSent", typeof(bool));

            var p90DaysLetterSentParameter = p90DaysLetterSent.HasValue ?
                new ObjectParameter("p90DaysLetterSent", p90DaysLetterSent) :
                new ObjectParameter("p90DaysLetterSent", typeof(bool));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            // Reads the procedure's result as Nullable<int>, so a row holding a database null
            // comes back as null instead of causing a conversion error.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("Pr_LicenceIssueTrackingFlag", licencesToBeFlaggedAsSentParameter, p30DaysLetterSentParameter, p60DaysLetterSentParameter, p90DaysLetterSentParameter, userIDParameter);
        }
        /// <summary>
        /// Returns Pr_LicenceIssueTrackingExtend_Result rows for one licence and user, run
        /// immediately like the other result-returning wrappers.
        /// </summary>
        public virtual ObjectResult<Pr_LicenceIssueTrackingExtend_Result> Pr_LicenceIssueTrackingExtend(long? licenceID, long? userID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceIssueTrackingExtend_Result>("Pr_LicenceIssueTrackingExtend", licenceIDParameter, userIDParameter);
        }

        /// <summary>
        /// A null or unmatched reference number is not caught here; the result is simply the rows
        /// the procedure returns, which may be none.
        /// </summary>
        public virtual ObjectResult<Pr_Purification_SearchApplicationRoutes_Result> Pr_Purification_SearchApplicationRoutes(string appReferenceNumber)
        {
            var appReferenceNumberParameter = appReferenceNumber != null ?
                new ObjectParameter("AppReferenceNumber", appReferenceNumber) :
                new ObjectParameter("AppReferenceNumber", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_Purification_SearchApplicationRoutes_Result>("Pr_Purification_SearchApplicationRoutes", appReferenceNumberParameter);
        }

        /// <summary>
        /// The parameter name lirReferenceNumber begins with a lowercase letter and is passed
        /// exactly as written.
        /// </summary>
        public virtual ObjectResult<Pr_Purification_SearchLicenceRoutes_Result> Pr_Purification_SearchLicenceRoutes(string lirReferenceNumber)
        {
            var lirReferenceNumberParameter = lirReferenceNumber != null ?
                new ObjectParameter("lirReferenceNumber", lirReferenceNumber) :
                new ObjectParameter("lirReferenceNumber", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_Purification_SearchLicenceRoutes_Result>("Pr_Purification_SearchLicenceRoutes", lirReferenceNumberParameter);
        }

        public virtual int Pr_PurificationApplicationRouteAdd(long? applicationDetailID, string nationalRouteNumber, string boardRouteNumber, long? userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));

            // Both route numbers are optional strings: passing null for one sends a typed null for
            // it while the other keeps its value.
            var nationalRouteNumberParameter = nationalRouteNumber != null ?
                new ObjectParameter("NationalRouteNumber", nationalRouteNumber) :
                new ObjectParameter("NationalRouteNumber", typeof(string));

            var boardRouteNumberParameter = boardRouteNumber != null ?
                new ObjectParameter("BoardRouteNumber", boardRouteNumber) :
                new ObjectParameter("BoardRouteNumber", typeof(string));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationApplicationRouteAdd", applicationDetailIDParameter, nationalRouteNumberParameter, boardRouteNumberParameter, userIDParameter);
        }

        /// <summary>
        /// Its route parameters are named ApplicationNationalRouteNumber and
        /// ApplicationBoardRouteNumber, not NationalRouteNumber and BoardRouteNumber as in the add
        /// method, so the two methods' parameter names cannot be swapped.
        /// </summary>
        public virtual int Pr_PurificationApplicationRouteRemove(long? applicationDetailID, string applicationNationalRouteNumber, string applicationBoardRouteNumber, long? userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));

            var applicationNationalRouteNumberParameter = applicationNationalRouteNumber != null ?
                new ObjectParameter("ApplicationNationalRouteNumber", applicationNationalRouteNumber) :
                new ObjectParameter("ApplicationNationalRouteNumber", typeof(string));

            var applicationBoardRouteNumberParameter = applicationBoardRouteNumber != null ?
                new ObjectParameter("ApplicationBoardRouteNumber", applicationBoardRouteNumber) :
                new ObjectParameter("ApplicationBoardRouteNumber", typeof(string));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationApplicationRouteRemove", applicationDetailIDParameter, applicationNationalRouteNumberParameter, applicationBoardRouteNumberParameter, userIDParameter);
        }

        /// <summary>
        /// The quoted parameter name licenceIssueDetailIDD is used exactly as the model declares it,
        /// so its spelling must stay.
        /// </summary>
        public virtual int Pr_PurificationLicenceRouteAdd(long? licenceIssueDetailID, string nationalRouteNumber, string boardRouteNumber, long? userID)
        {
            var licenceIssueDetailIDParameter = licenceIssueDetailID.HasValue ?
                new ObjectParameter("licenceIssueDetailIDD", licenceIssueDetailID) :
                new ObjectParameter("licenceIssueDetailIDD", typeof(long));

            var nationalRouteNumberParameter = nationalRouteNumber != null ?
                new ObjectParameter("NationalRouteNumber", nationalRouteNumber) :
                new ObjectParameter("NationalRouteNumber", typeof(string));

            var boardRouteNumberParameter = boardRouteNumber != null ?
                new ObjectParameter("BoardRouteNumber", boardRouteNumber) :
                new ObjectParameter("BoardRouteNumber", typeof(string));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            // Passes the detail ID under the parameter name licenceIssueDetailIDD, followed by the
            // two route numbers and the user.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationLicenceRouteAdd", licenceIssueDetailIDParameter, nationalRouteNumberParameter, boardRouteNumberParameter, userIDParameter);
        }

        /// <summary>
        /// Identifies the licence by LicenceID, whereas the matching add method takes a licence
        /// issue detail ID, so a caller needs a different key to remove a route than to add one.
        /// </summary>
        public virtual int Pr_PurificationLicenceRouteRemove(long? licenceID, string licenceNationalRouteNumber, string licenceBoardRouteNumber, long? userID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));

            var licenceNationalRouteNumberParameter = licenceNationalRouteNumber != null ?
                new ObjectParameter("LicenceNationalRouteNumber", licenceNationalRouteNumber) :
                new ObjectParameter("LicenceNationalRouteNumber", typeof(string));

            var licenceBoardRouteNumberParameter = licenceBoardRouteNumber != null ?
                new ObjectParameter("LicenceBoardRouteNumber", licenceBoardRouteNumber) :
                new ObjectParameter("LicenceBoardRouteNumber", typeof(string));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationLicenceRouteRemove", licenceIDParameter, licenceNationalRouteNumberParameter, licenceBoardRouteNumberParameter, userIDParameter);
        }

        /// <summary>
        /// Returns a result of nullable longs; reading it with FirstOrDefault gives null both when
        /// no row comes back and when the row holds a database null, and these two cases cannot be
        /// told apart.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pw_GetItemIDFromReference(string referenceNumber)
        {
            var referenceNumberParameter = referenceNumber != null ?
                new ObjectParameter("referenceNumber", referenceNumber) :
                new ObjectParameter("referenceNumber", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pw_GetItemIDFromReference", referenceNumberParameter);
        }

        /// <summary>
        /// Sends the extension request detail ID, the workflow task ID, the comments and the user;
        /// comments may be null, and only a null, not an empty string, becomes a database null.
        /// </summary>
        public virtual int Pr_LicenceUpliftmentExtensionDetailVerificationComplete(long? licenceUpliftmentExtensionRequestDetailID, long? workflowInstanceTaskID, string comments, long? userID)
        {
            var licenceUpliftmentExtensionRequestDetailIDParameter = licenceUpliftmentExtensionRequestDetailID.HasValue ?
                new ObjectParameter("LicenceUpliftmentExtensionRequestDetailID", licenceUpliftmentExtensionRequestDetailID) :
                new ObjectParameter("LicenceUpliftmentExtensionRequestDetailID", typeof(long));

            var workflowInstanceTaskIDParameter = workflowInstanceTaskID.HasValue ?
                new ObjectParameter("WorkflowInstanceTaskID", workflowInstanceTaskID) :
                new ObjectParameter("WorkflowInstanceTaskID", typeof(long));

            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceUpliftmentExtensionDetailVerificationComplete", licenceUpliftmentExtensionRequestDetailIDParameter, workflowInstanceTaskIDParameter, commentsParameter, userIDParameter);
        }

        /// <summary>
        /// Takes only the user ID; with a null user ID the procedure receives a long-typed database
        /// null.
        /// </summary>
        public virtual ObjectResult<Pr_ExtensionTasksGet_Result> Pr_ExtensionTasksGet(long? userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_ExtensionTasksGet_Result>("Pr_ExtensionTasksGet", userIDParameter);
        }

        /// <summary>
        /// Returns the count EF reports after the procedure runs for the given application detail
        /// and user.
        /// </summary>
        public virtual int Pr_ApplicationVerificationHandleError(long? applicationDetailID, long? userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationVerificationHandleError", applicationDetailIDParameter, userIDParameter);
        }
        /// <summary>
        /// Returns the document rows for one application request detail, run at the moment this
        /// method is called.
        /// </summary>
        public virtual ObjectResult<Pr_ApplicationGetDocuments_Result> Pr_ApplicationGetDocuments(long? applicationRequestDetailID)
        {
            var applicationRequestDetailIDParameter = applicationRequestDetailID.HasValue ?
                new ObjectParameter("ApplicationRequestDetailID", applicationRequestDetailID) :
                new ObjectParameter("ApplicationRequestDetailID", typeof(long));
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_ApplicationGetDocuments_Result>("Pr_ApplicationGetDocuments", applicationRequestDetailIDParameter);
        }
        /// <summary>
        /// Declares its parameters as Nullable&lt;long&gt; rather than long?; the two are the same
        /// type, so the null handling matches the other methods.
        /// </summary>
        public virtual int Pr_ApplicationAddDocument(Nullable<long> applicationRequestDetailID, Nullable<long> documentTypeID, Nullable<long> documentID, Nullable<long> userID)
        {
            var applicationRequestDetailIDParameter = applicationRequestDetailID.HasValue ?
                new ObjectParameter("ApplicationRequestDetailID", applicationRequestDetailID) :
                new ObjectParameter("ApplicationRequestDetailID", typeof(long));

            var documentTypeIDParameter = documentTypeID.HasValue ?
                new ObjectParameter("DocumentTypeID", documentTypeID) :
                new ObjectParameter("DocumentTypeID", typeof(long));

            var documentIDParameter = documentID.HasValue ?
                new ObjectParameter("DocumentID", documentID) :
                new ObjectParameter("DocumentID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationAddDocument", applicationRequestDetailIDParameter, documentTypeIDParameter, documentIDParameter, userIDParameter);
        }
        /// <summary>
        /// Looks up by application number string; a null number is sent as a string-typed null
        /// instead of being rejected here.
        /// </summary>
        public virtual ObjectResult<Pr_GetApplicationTypesForConversion_Result> Pr_GetApplicationTypesForConversion(string applicationNumber)
        {
            var applicationNumberParameter = applicationNumber != null ?
                new ObjectParameter("ApplicationNumber", applicationNumber) :
                new ObjectParameter("ApplicationNumber", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetApplicationTypesForConversion_Result>("Pr_GetApplicationTypesForConversion", applicationNumberParameter);
        }
        /// <summary>
        /// Sends three parameters and no user ID; NewApplicationRequestTypeID is an int, unlike the
        /// long IDs elsewhere, so its null case is declared as typeof(int) to keep the parameter's
        /// type.
        /// </summary>
        public virtual int Pr_ApplicationConversionChangeType(Nullable<long> applicationDetailID, Nullable<int> newApplicationRequestTypeID, string reason)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));

            var newApplicationRequestTypeIDParameter = newApplicationRequestTypeID.HasValue ?
                new ObjectParameter("NewApplicationRequestTypeID", newApplicationRequestTypeID) :
                new ObjectParameter("NewApplicationRequestTypeID", typeof(int));

            var reasonParameter = reason != null ?
                new ObjectParameter("Reason", reason) :
                new ObjectParameter("Reason", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationConversionChangeType", applicationDetailIDParameter, newApplicationRequestTypeIDParameter, reasonParameter);
        }
        #endregion
    }
}
