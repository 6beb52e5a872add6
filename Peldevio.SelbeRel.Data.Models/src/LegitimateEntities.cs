/*
 * Maps database stored procedures onto methods of the Entity Framework context, so callers pass
 * ordinary .NET values and get back a row count, scalar rows or typed result rows. Every wrapper
 * follows the same two steps: each argument becomes an ObjectParameter, then the underlying
 * ObjectContext, reached through IObjectContextAdapter, runs the named function import with
 * ExecuteFunction. A missing argument, meaning a nullable without a value or a null string, still
 * produces a parameter built from its type alone, so each call passes its full parameter list with
 * a database null in that slot. Because the class is a partial DbContext, these calls run on the
 * same underlying ObjectContext as the rest of the context.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LegitimateEntities : DbContext
    {
        /// <summary>
        /// Records an inspection result for one licence issue detail by sending fourteen
        /// parameters, one per argument in the same order, and returns the int that the non-generic
        /// ExecuteFunction reports as rows affected. Every argument is optional at this level, so
        /// any combination of nulls reaches the procedure unchanged. The method is virtual, so a
        /// subclass can override it.
        /// </summary>
        public virtual int Pr_LicenceIssueInspectionComplete(Nullable<long> licenceIssueDetailID, Nullable<short> licenceIssueInspectionOutcomeID, Nullable<long> inspectedByID, Nullable<System.DateTime> dateInspected, string engineNumber, string chassisNumber, Nullable<long> inspectionSheetDocumentID, Nullable<long> frontRegDocumentID, Nullable<long> chassisDocumentID, Nullable<long> engineDocumentID, Nullable<long> backRegDocumentID, Nullable<long> additional1DocumentID, Nullable<long> additional2DocumentID, Nullable<long> userID)
        {
            // When HasValue is true the parameter carries the value; otherwise the (name, Type)
            // constructor leaves its Value null and only fixes the type. For example,
            // licenceIssueDetailID = 42 yields LicenceIssueDetailID holding 42, while null yields
            // an Int64-typed LicenceIssueDetailID with no value.
            var licenceIssueDetailIDParameter = licenceIssueDetailID.HasValue ?
                new ObjectParameter("LicenceIssueDetailID", licenceIssueDetailID) :
                new ObjectParameter("LicenceIssueDetailID", typeof(long));
    
            // The empty parameter is typed short to line up with the Nullable<short> argument; the
            // other identifiers here are long.
            var licenceIssueInspectionOutcomeIDParameter = licenceIssueInspectionOutcomeID.HasValue ?
                new ObjectParameter("LicenceIssueInspectionOutcomeID", licenceIssueInspectionOutcomeID) :
                new ObjectParameter("LicenceIssueInspectionOutcomeID", typeof(short));
    
            // Inspector and date are independent: a date with no inspector, or the reverse, is
            // passed through as given.
            var inspectedByIDParameter = inspectedByID.HasValue ?
                new ObjectParameter("InspectedByID", inspectedByID) :
                new ObjectParameter("InspectedByID", typeof(long));
    
            // A null date is sent as a DateTime-typed parameter with no value rather than
            // DateTime.MinValue.
            var dateInspectedParameter = dateInspected.HasValue ?
                new ObjectParameter("DateInspected", dateInspected) :
                new ObjectParameter("DateInspected", typeof(System.DateTime));

            // Strings use a null test instead of HasValue, so an empty string "" is sent as an
            // empty value, not as a database null. Only a C# null becomes a null parameter.
            var engineNumberParameter = engineNumber != null ?
                new ObjectParameter("EngineNumber", engineNumber) :
                new ObjectParameter("EngineNumber", typeof(string));
            
            var chassisNumberParameter = chassisNumber != null ?
                new ObjectParameter("ChassisNumber", chassisNumber) :
                new ObjectParameter("ChassisNumber", typeof(string));
            
            // The seven document identifiers that follow are handled one by one, so any subset of
            // them may be null; for example, only inspectionSheetDocumentID = 7 sends 7 there and
            // nulls in the other six.
            var inspectionSheetDocumentIDParameter = inspectionSheetDocumentID.HasValue ?
                new ObjectParameter("InspectionSheetDocumentID", inspectionSheetDocumentID) :
                new ObjectParameter("InspectionSheetDocumentID", typeof(long));
    
            var frontRegDocumentIDParameter = frontRegDocumentID.HasValue ?
                new ObjectParameter("FrontRegDocumentID", frontRegDocumentID) :
                new ObjectParameter("FrontRegDocumentID", typeof(long));
    
            var chassisDocumentIDParameter = chassisDocumentID.HasValue ?
                new ObjectParameter("ChassisDocumentID", chassisDocumentID) :
                new ObjectParameter("ChassisDocumentID", typeof(long));
    
            var engineDocumentIDParameter = engineDocumentID.HasValue ?
                new ObjectParameter("EngineDocumentID", engineDocumentID) :
                new ObjectParameter("EngineDocumentID", typeof(long));
    
            var backRegDocumentIDParameter = backRegDocumentID.HasValue ?
                new ObjectParameter("BackRegDocumentID", backRegDocumentID) :
                new ObjectParameter("BackRegDocumentID", typeof(long));
    
            var additional1DocumentIDParameter = additional1DocumentID.HasValue ?
                new ObjectParameter("Additional1DocumentID", additional1DocumentID) :
                new ObjectParameter("Additional1DocumentID", typeof(long));
    
            var additional2DocumentIDParameter = additional2DocumentID.HasValue ?
                new ObjectParameter("Additional2DocumentID", additional2DocumentID) :
                new ObjectParameter("Additional2DocumentID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The string passed first is the function import name, and each parameter name string
            // has to match the import's parameter names; renaming a C# argument does not affect
            // the call, but changing a name string does.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceIssueInspectionComplete", licenceIssueDetailIDParameter, licenceIssueInspectionOutcomeIDParameter, inspectedByIDParameter, dateInspectedParameter, engineNumberParameter, chassisNumberParameter, inspectionSheetDocumentIDParameter, frontRegDocumentIDParameter, chassisDocumentIDParameter, engineDocumentIDParameter, backRegDocumentIDParameter, additional1DocumentIDParameter, additional2DocumentIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// Completes issuing for one licence issue detail on behalf of a user; both parameters fall
        /// back to Int64-typed nulls, and the int result is the rows-affected count.
        /// </summary>
        public virtual int Pr_LicenceIssuingComplete(Nullable<long> licenceIssueDetailID, Nullable<long> userID)
        {
            // Same pattern as above: a value when present, otherwise a typed parameter with no
            // value.
            var licenceIssueDetailIDParameter = licenceIssueDetailID.HasValue ?
                new ObjectParameter("LicenceIssueDetailID", licenceIssueDetailID) :
                new ObjectParameter("LicenceIssueDetailID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceIssuingComplete", licenceIssueDetailIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// Runs the receipt batch procedure for a user and returns its rows as nullable longs. An
        /// ObjectResult reads its rows as it is enumerated and can be enumerated only once, so a
        /// caller that needs the value more than once must copy it first, for example with
        /// FirstOrDefault or ToList.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_ReceiptBatchGenerate(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The generic overload maps each result row to Nullable<long>, so a database null in
            // the row becomes a long? without a value instead of failing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_ReceiptBatchGenerate", userIDParameter);
        }
    
        /// <summary>
        /// Returns typed Pr_LicenceStatusSummary_Result rows filtered by region and association;
        /// either filter may be null and is then sent as an Int64-typed null.
        /// </summary>
        public virtual ObjectResult<Pr_LicenceStatusSummary_Result> Pr_LicenceStatusSummary(Nullable<long> regionID, Nullable<long> associationID)
        {
            var regionIDParameter = regionID.HasValue ?
                new ObjectParameter("RegionID", regionID) :
                new ObjectParameter("RegionID", typeof(long));
    
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            // The rows are materialised into Pr_LicenceStatusSummary_Result as the caller
            // enumerates them, with the same single-enumeration rule as any ObjectResult.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceStatusSummary_Result>("Pr_LicenceStatusSummary", regionIDParameter, associationIDParameter);
        }
    
        /// <summary>
        /// Completes verification of one precheck detail with optional comments and returns the
        /// procedure's rows as strings, which the caller reads through the returned ObjectResult.
        /// </summary>
        public virtual ObjectResult<string> Pr_PrecheckVerificationComplete(Nullable<long> precheckDetailID, string comments, Nullable<long> userID)
        {
            var precheckDetailIDParameter = precheckDetailID.HasValue ?
                new ObjectParameter("PrecheckDetailID", precheckDetailID) :
                new ObjectParameter("PrecheckDetailID", typeof(long));
    
            // A null comment is sent as a string-typed null; an empty comment is sent as an empty
            // string.
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_PrecheckVerificationComplete", precheckDetailIDParameter, commentsParameter, userIDParameter);
        }
    
        /// <summary>
        /// Passes a list of licence identifiers as one comma-separated string together with a user
        /// id. The string goes through unchanged, with no splitting or checking here, so "12,15"
        /// reaches the procedure exactly as written.
        /// </summary>
        public virtual int Pr_LicenceUpcomingExpiryCorrespondance(string licenceIdCsv, Nullable<long> userID)
        {
            // A null list becomes a string-typed null parameter, not an empty list.
            var licenceIdCsvParameter = licenceIdCsv != null ?
                new ObjectParameter("LicenceIdCsv", licenceIdCsv) :
                new ObjectParameter("LicenceIdCsv", typeof(string));
        
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
        
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceUpcomingExpiryCorrespondance", licenceIdCsvParameter, userIDParameter);
        }
    
        /// <summary>
        /// Takes the same two arguments as Pr_LicenceUpcomingExpiryCorrespondance but runs
        /// Pr_LicenceExpiredCorrespondance; the CSV string is likewise passed through as is and the
        /// result is the rows-affected count.
        /// </summary>
        public virtual int Pr_LicenceExpiredCorrespondance(string licenceIdCsv, Nullable<long> userID)
        {
            var licenceIdCsvParameter = licenceIdCsv != null ?
                new ObjectParameter("LicenceIdCsv", licenceIdCsv) :
                new ObjectParameter("LicenceIdCsv", typeof(string));
        
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
        
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceExpiredCorrespondance", licenceIdCsvParameter, userIDParameter);
        }

        /// <summary>
        /// Returns Licence entities from a procedure with no parameters. This overload relies on
        /// ExecuteFunction's default merge option, AppendOnly, so the returned entities are tracked
        /// by this context.
        /// </summary>
        public virtual ObjectResult<Licence> Pr_LicencesExpiredInGracePeriodGet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Licence>("Pr_LicencesExpiredInGracePeriodGet");
        }
    
        /// <summary>
        /// Same function import as the overload above, but the caller picks how results merge with
        /// entities already tracked, for example MergeOption.NoTracking to read licences without
        /// attaching them.
        /// </summary>
        public virtual ObjectResult<Licence> Pr_LicencesExpiredInGracePeriodGet(MergeOption mergeOption)
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Licence>("Pr_LicencesExpiredInGracePeriodGet", mergeOption);
        }

        /// <summary>
        /// Returns Licence entities from Pr_LicencesUpcomingExpiresGet using the default AppendOnly
        /// merge option, so they are attached to this context like the grace-period results.
        /// </summary>
        public virtual ObjectResult<Licence> Pr_LicencesUpcomingExpiresGet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Licence>("Pr_LicencesUpcomingExpiresGet");
        }
    
        /// <summary>
        /// Overload that lets the caller choose the merge option for the same function import, such
        /// as OverwriteChanges to refresh already tracked licences from the database.
        /// </summary>
        public virtual ObjectResult<Licence> Pr_LicencesUpcomingExpiresGet(MergeOption mergeOption)
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Licence>("Pr_LicencesUpcomingExpiresGet", mergeOption);
        }

        /// <summary>
        /// Updates the status of one purification detail. All five arguments, including the comment
        /// and the isTransactionRequired flag, are optional here and become typed nulls when
        /// missing.
        /// </summary>
        public virtual int Pr_PurificationDetailStatusUpdate(Nullable<long> updatedByID, string comments, Nullable<long> purificationDetailID, Nullable<short> purificationDetailStatusID, Nullable<bool> isTransactionRequired)
        {
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));
    
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));
    
            var purificationDetailIDParameter = purificationDetailID.HasValue ?
                new ObjectParameter("PurificationDetailID", purificationDetailID) :
                new ObjectParameter("PurificationDetailID", typeof(long));
    
            var purificationDetailStatusIDParameter = purificationDetailStatusID.HasValue ?
                new ObjectParameter("PurificationDetailStatusID", purificationDetailStatusID) :
                new ObjectParameter("PurificationDetailStatusID", typeof(short));
    
            // A null flag is sent as a Boolean-typed null rather than false, so the procedure can
            // tell not given apart from false.
            var isTransactionRequiredParameter = isTransactionRequired.HasValue ?
                new ObjectParameter("IsTransactionRequired", isTransactionRequired) :
                new ObjectParameter("IsTransactionRequired", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationDetailStatusUpdate", updatedByIDParameter, commentsParameter, purificationDetailIDParameter, purificationDetailStatusIDParameter, isTransactionRequiredParameter);
        }
    
        /// <summary>
        /// Runs Pr_PurificationExceptionsPending for an optional association. The int is the
        /// rows-affected count reported by ExecuteFunction; no result set is read by this wrapper.
        /// </summary>
        public virtual int Pr_PurificationExceptionsPending(Nullable<long> associationID)
        {
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationExceptionsPending", associationIDParameter);
        }
    
        /// <summary>
        /// Same shape as Pr_PurificationExceptionsPending: one optional association id in, a
        /// rows-affected count out.
        /// </summary>
        public virtual int Pr_PurificationPrechecksPending(Nullable<long> associationID)
        {
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationPrechecksPending", associationIDParameter);
        }
    
        /// <summary>
        /// Same shape again for Pr_PurificationWorkflowsInProgress; a null associationID is sent as
        /// an Int64-typed null.
        /// </summary>
        public virtual int Pr_PurificationWorkflowsInProgress(Nullable<long> associationID)
        {
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationWorkflowsInProgress", associationIDParameter);
        }
    
        /// <summary>
        /// Runs Pr_PurificationDetailRetry for one purification detail and returns the
        /// rows-affected count; a null id is still sent, as a typed null.
        /// </summary>
        public virtual int Pr_PurificationDetailRetry(Nullable<long> purificationDetailID)
        {
            var purificationDetailIDParameter = purificationDetailID.HasValue ?
                new ObjectParameter("PurificationDetailID", purificationDetailID) :
                new ObjectParameter("PurificationDetailID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PurificationDetailRetry", purificationDetailIDParameter);
        }
    
        /// <summary>
        /// Searches members by name, member id, email and association, returning typed
        /// Pr_MemberSearch_Result rows. The memberID here is a string, unlike the long memberID in
        /// Pr_LicenceSearch.
        /// </summary>
        public virtual ObjectResult<Pr_MemberSearch_Result> Pr_MemberSearch(string memberName, string memberID, string memberEmail, Nullable<long> associationID)
        {
            // Each string criterion is null-checked on its own, so leaving one out sends a
            // string-typed null while an empty string is sent as "".
            var memberNameParameter = memberName != null ?
                new ObjectParameter("MemberName", memberName) :
                new ObjectParameter("MemberName", typeof(string));
    
            var memberIDParameter = memberID != null ?
                new ObjectParameter("MemberID", memberID) :
                new ObjectParameter("MemberID", typeof(string));
    
            var memberEmailParameter = memberEmail != null ?
                new ObjectParameter("MemberEmail", memberEmail) :
                new ObjectParameter("MemberEmail", typeof(string));
    
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_MemberSearch_Result>("Pr_MemberSearch", memberNameParameter, memberIDParameter, memberEmailParameter, associationIDParameter);
        }
    
        /// <summary>
        /// Searches associations by optional region and name, returning typed
        /// Pr_AssociationSearch_Result rows that can be enumerated once.
        /// </summary>
        public virtual ObjectResult<Pr_AssociationSearch_Result> Pr_AssociationSearch(Nullable<long> regionID, string associationName)
        {
            var regionIDParameter = regionID.HasValue ?
                new ObjectParameter("RegionID", regionID) :
                new ObjectParameter("RegionID", typeof(long));
    
            var associationNameParameter = associationName != null ?
                new ObjectParameter("AssociationName", associationName) :
                new ObjectParameter("AssociationName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_AssociationSearch_Result>("Pr_AssociationSearch", regionIDParameter, associationNameParameter);
        }
    
        /// <summary>
        /// Searches licences on nine optional criteria, including issue and expiry date ranges
        /// given as four separate bounds. Each bound is passed alone, so setting only
        /// dateOfIssueStartDate sends that date and nulls for the other three.
        /// </summary>
        public virtual ObjectResult<Pr_LicenceSearch_Result> Pr_LicenceSearch(string operatingLicenceNumber, Nullable<long> memberID, Nullable<long> licenceStatusID, string registrationNumber, Nullable<long> associationID, Nullable<System.DateTime> dateOfIssueStartDate, Nullable<System.DateTime> dateOfIssueEndDate, Nullable<System.DateTime> dateOfExpiryStartDate, Nullable<System.DateTime> dateOfExpiryEndDate)
        {
            var operatingLicenceNumberParameter = operatingLicenceNumber != null ?
                new ObjectParameter("OperatingLicenceNumber", operatingLicenceNumber) :
                new ObjectParameter("OperatingLicenceNumber", typeof(string));
    
            // memberID and licenceStatusID are long here, and a missing one becomes an Int64-typed
            // null.
            var memberIDParameter = memberID.HasValue ?
                new ObjectParameter("MemberID", memberID) :
                new ObjectParameter("MemberID", typeof(long));
    
            var licenceStatusIDParameter = licenceStatusID.HasValue ?
                new ObjectParameter("LicenceStatusID", licenceStatusID) :
                new ObjectParameter("LicenceStatusID", typeof(long));
    
            var registrationNumberParameter = registrationNumber != null ?
                new ObjectParameter("RegistrationNumber", registrationNumber) :
                new ObjectParameter("RegistrationNumber", typeof(string));
    
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            // The date bounds are not checked against each other here; a start later than its end
            // is passed through unchanged.
            var dateOfIssueStartDateParameter = dateOfIssueStartDate.HasValue ?
                new ObjectParameter("DateOfIssueStartDate", dateOfIssueStartDate) :
                new ObjectParameter("DateOfIssueStartDate", typeof(System.DateTime));
    
            var dateOfIssueEndDateParameter = dateOfIssueEndDate.HasValue ?
                new ObjectParameter("DateOfIssueEndDate", dateOfIssueEndDate) :
                new ObjectParameter("DateOfIssueEndDate", typeof(System.DateTime));
    
            var dateOfExpiryStartDateParameter = dateOfExpiryStartDate.HasValue ?
                new ObjectParameter("DateOfExpiryStartDate", dateOfExpiryStartDate) :
                new ObjectParameter("DateOfExpiryStartDate", typeof(System.DateTime));
    
            var dateOfExpiryEndDateParameter = dateOfExpiryEndDate.HasValue ?
                new ObjectParameter("DateOfExpiryEndDate", dateOfExpiryEndDate) :
                new ObjectParameter("DateOfExpiryEndDate", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_LicenceSearch_Result>("Pr_LicenceSearch", operatingLicenceNumberParameter, memberIDParameter, licenceStatusIDParameter, registrationNumberParameter, associationIDParameter, dateOfIssueStartDateParameter, dateOfIssueEndDateParameter, dateOfExpiryStartDateParameter, dateOfExpiryEndDateParameter);
        }
    
        /// <summary>
        /// Writes one entry from user, source, action, description, flags, entity name and item id.
        /// The userID is Nullable&lt;int&gt; and its empty parameter is typed Int32, unlike the
        /// long UserID used by the other wrappers.
        /// </summary>
        public virtual int Pr_WriteEntry(Nullable<int> userID, string source, string action, string description, Nullable<bool> isCritical, Nullable<bool> isException, string entity, Nullable<long> itemID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var sourceParameter = source != null ?
                new ObjectParameter("Source", source) :
                new ObjectParameter("Source", typeof(string));
    
            var actionParameter = action != null ?
                new ObjectParameter("Action", action) :
                new ObjectParameter("Action", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            // The two flags are handled independently; null sends a Boolean-typed null, so either
            // flag may be left unset.
            var isCriticalParameter = isCritical.HasValue ?
                new ObjectParameter("IsCritical", isCritical) :
                new ObjectParameter("IsCritical", typeof(bool));
    
            var isExceptionParameter = isException.HasValue ?
                new ObjectParameter("IsException", isException) :
                new ObjectParameter("IsException", typeof(bool));
    
            var entityParameter = entity != null ?
                new ObjectParameter("Entity", entity) :
                new ObjectParameter("Entity", typeof(string));
    
            // itemID is long while userID above is int, so the two empty parameters carry
            // different types.
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_WriteEntry", userIDParameter, sourceParameter, actionParameter, descriptionParameter, isCriticalParameter, isExceptionParameter, entityParameter, itemIDParameter);
        }

        /// <summary>
        /// Returns the procedure's rows as strings for one gazette type; the type id is a short, so
        /// a missing value is sent as an Int16-typed null.
        /// </summary>
        public virtual ObjectResult<string> Pr_GazetteGetNumber(Nullable<short> gazetteTypeID)
        {
            var gazetteTypeIDParameter = gazetteTypeID.HasValue ?
                new ObjectParameter("GazetteTypeID", gazetteTypeID) :
                new ObjectParameter("GazetteTypeID", typeof(short));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_GazetteGetNumber", gazetteTypeIDParameter);
        }

        /// <summary>
        /// Runs Pr_RouteStartVerificationWorkflow for a route and an application detail, sending a
        /// typed null for either id that is missing, and returns the rows-affected count.
        /// </summary>
        public virtual int Pr_RouteStartVerificationWorkflow(Nullable<long> routeID, Nullable<long> applicationDetailID)
        {
            var routeIDParameter = routeID.HasValue ?
                new ObjectParameter("RouteID", routeID) :
                new ObjectParameter("RouteID", typeof(long));

            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_RouteStartVerificationWorkflow", routeIDParameter, applicationDetailIDParameter);
        }
    }
}
