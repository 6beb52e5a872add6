/*
 * Exposes database stored procedures as typed methods on the LegitimateEntities context, each one
 * routed through the ObjectContext that sits beneath this DbContext. Every method follows the same
 * path: it turns each argument into a named ObjectParameter, then calls ExecuteFunction with the
 * function import whose name matches the string passed. When an argument is null, the method
 * builds a parameter that carries only a type, so the procedure receives a typed null. Query
 * methods return an ObjectResult of a result or view type, and methods returning int hand back
 * ExecuteFunction's affected-row count. The two search procedures each have a second overload that
 * adds a MergeOption.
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
        /// Returns the Pr_GetReceipt rows for one receipt number. The returned ObjectResult can be
        /// enumerated only once, so a caller that needs the rows more than once should first copy
        /// them into a list. The method is virtual, so a subclass or test double can override it.
        /// </summary>
        public virtual ObjectResult<Pr_GetReceipt_Result> Pr_GetReceipt(string receiptNumber)
        {
            // The null case uses the type-only constructor so the parameter still knows it is a
            // string while holding no value. For example, Pr_GetReceipt(null) still sends
            // ReceiptNumber, but with no value instead of a text.
            var receiptNumberParameter = receiptNumber != null ?
                new ObjectParameter("ReceiptNumber", receiptNumber) :
                new ObjectParameter("ReceiptNumber", typeof(string));
    
            // DbContext has no ExecuteFunction of its own, so the cast to IObjectContextAdapter
            // reaches the underlying ObjectContext. The name string must match the function import
            // in the model; renaming either side alone breaks the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetReceipt_Result>("Pr_GetReceipt", receiptNumberParameter);
        }

        /// <summary>
        /// Sends a receipt detail ID, a reason and the acting user to Pr_SetReceiptToZero. The
        /// non-generic ExecuteFunction returns the affected-row count, not any value the procedure
        /// selects.
        /// </summary>
        public virtual int Pr_SetReceiptToZero(Nullable<long> receiptDetailID, string reason, Nullable<long> userID)
        {
            // HasValue chooses between the boxed long and a valueless long-typed parameter. With
            // receiptDetailID = 42 the parameter carries 42; with null it carries no value but
            // stays typed as long.
            var receiptDetailIDParameter = receiptDetailID.HasValue ?
                new ObjectParameter("ReceiptDetailID", receiptDetailID) :
                new ObjectParameter("ReceiptDetailID", typeof(long));
    
            var reasonParameter = reason != null ?
                new ObjectParameter("Reason", reason) :
                new ObjectParameter("Reason", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The ObjectParameter names, not the variable names, must equal the function import's
            // parameter names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_SetReceiptToZero", receiptDetailIDParameter, reasonParameter, userIDParameter);
        }

        /// <summary>
        /// Passes a receipt detail ID, an application reference number, a reason and a user ID to
        /// Pr_AddReceiptToApplication. Null handling matches Pr_SetReceiptToZero, and the int
        /// result is again the affected-row count.
        /// </summary>
        public virtual int Pr_AddReceiptToApplication(Nullable<long> receiptDetailID, string applicationReferenceNumber, string reason, Nullable<long> userID)
        {
            var receiptDetailIDParameter = receiptDetailID.HasValue ?
                new ObjectParameter("ReceiptDetailID", receiptDetailID) :
                new ObjectParameter("ReceiptDetailID", typeof(long));
    
            // A null reference number is sent as a string-typed parameter with no value. The
            // ternary handles the null case here, so the value constructor never sees a null.
            var applicationReferenceNumberParameter = applicationReferenceNumber != null ?
                new ObjectParameter("ApplicationReferenceNumber", applicationReferenceNumber) :
                new ObjectParameter("ApplicationReferenceNumber", typeof(string));
    
            var reasonParameter = reason != null ?
                new ObjectParameter("Reason", reason) :
                new ObjectParameter("Reason", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AddReceiptToApplication", receiptDetailIDParameter, applicationReferenceNumberParameter, reasonParameter, userIDParameter);
        }

        /// <summary>
        /// Reads the Pr_GetCashupUsers rows for a user. A null userID still produces a UserID
        /// parameter, typed long and holding no value.
        /// </summary>
        public virtual ObjectResult<Pr_GetCashupUsers_Result> Pr_GetCashupUsers(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetCashupUsers_Result>("Pr_GetCashupUsers", userIDParameter);
        }

        /// <summary>
        /// Each row is materialised as a single string, so the procedure's result column must map
        /// to string. An empty ObjectResult means the procedure returned no rows.
        /// </summary>
        public virtual ObjectResult<string> Pr_GetCashupDetails(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_GetCashupDetails", userIDParameter);
        }

        /// <summary>
        /// Reads the Pr_GetUserDetails rows into Pr_GetUserDetails_Result objects. It builds UserID
        /// the same way as the other single-user queries.
        /// </summary>
        public virtual ObjectResult<Pr_GetUserDetails_Result> Pr_GetUserDetails(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetUserDetails_Result>("Pr_GetUserDetails", userIDParameter);
        }

        /// <summary>
        /// Reads the Pr_GetRecentCashups rows for the given user into Pr_GetRecentCashups_Result
        /// objects.
        /// </summary>
        public virtual ObjectResult<Pr_GetRecentCashups_Result> Pr_GetRecentCashups(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetRecentCashups_Result>("Pr_GetRecentCashups", userIDParameter);
        }

        /// <summary>
        /// Sends an application request detail ID, a receipt type, a copy count and a user to
        /// Pr_ApplicationCreateReceipt. It returns the affected-row count, not a receipt number or
        /// ID.
        /// </summary>
        public virtual int Pr_ApplicationCreateReceipt(Nullable<long> applicationRequestDetailID, string receiptType, Nullable<int> receiptNumberOfCopies, Nullable<long> userID)
        {
            var applicationRequestDetailIDParameter = applicationRequestDetailID.HasValue ?
                new ObjectParameter("ApplicationRequestDetailID", applicationRequestDetailID) :
                new ObjectParameter("ApplicationRequestDetailID", typeof(long));
    
            var receiptTypeParameter = receiptType != null ?
                new ObjectParameter("ReceiptType", receiptType) :
                new ObjectParameter("ReceiptType", typeof(string));
    
            // The copy count is an int, unlike the long IDs, so its fallback is typed int. Passing
            // 0 sends an explicit zero, which differs from passing null.
            var receiptNumberOfCopiesParameter = receiptNumberOfCopies.HasValue ?
                new ObjectParameter("ReceiptNumberOfCopies", receiptNumberOfCopies) :
                new ObjectParameter("ReceiptNumberOfCopies", typeof(int));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The parameters are listed in the same order as the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationCreateReceipt", applicationRequestDetailIDParameter, receiptTypeParameter, receiptNumberOfCopiesParameter, userIDParameter);
        }

        /// <summary>
        /// Both ID numbers are always sent, each as its own string parameter. A search such as
        /// ("123", null) therefore passes NewIDNumber as a valueless string-typed parameter rather
        /// than leaving it out.
        /// </summary>
        public virtual ObjectResult<Pr_GetUserDataOnIdSearch_Result> Pr_GetUserDataOnIdSearch(string oldIDNumber, string newIDNumber)
        {
            var oldIDNumberParameter = oldIDNumber != null ?
                new ObjectParameter("OldIDNumber", oldIDNumber) :
                new ObjectParameter("OldIDNumber", typeof(string));
    
            var newIDNumberParameter = newIDNumber != null ?
                new ObjectParameter("NewIDNumber", newIDNumber) :
                new ObjectParameter("NewIDNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetUserDataOnIdSearch_Result>("Pr_GetUserDataOnIdSearch", oldIDNumberParameter, newIDNumberParameter);
        }

        /// <summary>
        /// Same two parameters as the search above, but sent to Pr_UpdateIdNumber. This call takes
        /// no user ID, unlike Pr_Purification_UpdateIdNumber, and returns the affected-row count.
        /// </summary>
        public virtual int Pr_UpdateIdNumber(string oldIDNumber, string newIDNumber)
        {
            var oldIDNumberParameter = oldIDNumber != null ?
                new ObjectParameter("OldIDNumber", oldIDNumber) :
                new ObjectParameter("OldIDNumber", typeof(string));
    
            var newIDNumberParameter = newIDNumber != null ?
                new ObjectParameter("NewIDNumber", newIDNumber) :
                new ObjectParameter("NewIDNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_UpdateIdNumber", oldIDNumberParameter, newIDNumberParameter);
        }

        /// <summary>
        /// Takes the same arguments as Pr_GetUserDataOnIdSearch but calls a different procedure.
        /// Its rows map to a separate result type, Pr_Purification_GetUserDataOnIdSearch_Result.
        /// </summary>
        public virtual ObjectResult<Pr_Purification_GetUserDataOnIdSearch_Result> Pr_Purification_GetUserDataOnIdSearch(string oldIDNumber, string newIDNumber)
        {
            var oldIDNumberParameter = oldIDNumber != null ?
                new ObjectParameter("OldIDNumber", oldIDNumber) :
                new ObjectParameter("OldIDNumber", typeof(string));
    
            var newIDNumberParameter = newIDNumber != null ?
                new ObjectParameter("NewIDNumber", newIDNumber) :
                new ObjectParameter("NewIDNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_Purification_GetUserDataOnIdSearch_Result>("Pr_Purification_GetUserDataOnIdSearch", oldIDNumberParameter, newIDNumberParameter);
        }

        /// <summary>
        /// Works like Pr_UpdateIdNumber but also passes the acting user's ID to
        /// Pr_Purification_UpdateIdNumber. It returns the affected-row count.
        /// </summary>
        public virtual int Pr_Purification_UpdateIdNumber(string oldIDNumber, string newIDNumber, Nullable<long> userID)
        {
            var oldIDNumberParameter = oldIDNumber != null ?
                new ObjectParameter("OldIDNumber", oldIDNumber) :
                new ObjectParameter("OldIDNumber", typeof(string));
    
            var newIDNumberParameter = newIDNumber != null ?
                new ObjectParameter("NewIDNumber", newIDNumber) :
                new ObjectParameter("NewIDNumber", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_Purification_UpdateIdNumber", oldIDNumberParameter, newIDNumberParameter, userIDParameter);
        }

        /// <summary>
        /// Runs Pr_ApplicationSearch with eight filters and maps each row to
        /// Vw_ApplicationDetails_Light. applicationRequestTypes and steps are passed as single
        /// strings exactly as given; nothing here splits or formats them.
        /// </summary>
        public virtual ObjectResult<Vw_ApplicationDetails_Light> Pr_ApplicationSearch(string applicationRequestTypes, Nullable<bool> includeWorkflowsAwaitingInfoOnly, Nullable<bool> includeActiveWorkflowsOnly, Nullable<bool> includeActiveTasksOnly, Nullable<short> applicationStatusID, Nullable<short> applicationSubStatusID, string steps, Nullable<long> userID)
        {
            var applicationRequestTypesParameter = applicationRequestTypes != null ?
                new ObjectParameter("ApplicationRequestTypes", applicationRequestTypes) :
                new ObjectParameter("ApplicationRequestTypes", typeof(string));
    
            // Each of the three bool filters keeps null distinct from false. Null sends a
            // bool-typed parameter with no value, while false sends an explicit false.
            var includeWorkflowsAwaitingInfoOnlyParameter = includeWorkflowsAwaitingInfoOnly.HasValue ?
                new ObjectParameter("IncludeWorkflowsAwaitingInfoOnly", includeWorkflowsAwaitingInfoOnly) :
                new ObjectParameter("IncludeWorkflowsAwaitingInfoOnly", typeof(bool));
    
            var includeActiveWorkflowsOnlyParameter = includeActiveWorkflowsOnly.HasValue ?
                new ObjectParameter("IncludeActiveWorkflowsOnly", includeActiveWorkflowsOnly) :
                new ObjectParameter("IncludeActiveWorkflowsOnly", typeof(bool));
    
            var includeActiveTasksOnlyParameter = includeActiveTasksOnly.HasValue ?
                new ObjectParameter("IncludeActiveTasksOnly", includeActiveTasksOnly) :
                new ObjectParameter("IncludeActiveTasksOnly", typeof(bool));
    
            // The status IDs are short, so the fallback type must be short as well. A mismatched
            // fallback type would not match the function import's declared parameter type.
            var applicationStatusIDParameter = applicationStatusID.HasValue ?
                new ObjectParameter("ApplicationStatusID", applicationStatusID) :
                new ObjectParameter("ApplicationStatusID", typeof(short));
    
            var applicationSubStatusIDParameter = applicationSubStatusID.HasValue ?
                new ObjectParameter("ApplicationSubStatusID", applicationSubStatusID) :
                new ObjectParameter("ApplicationSubStatusID", typeof(short));
    
            var stepsParameter = steps != null ?
                new ObjectParameter("Steps", steps) :
                new ObjectParameter("Steps", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // This overload calls ExecuteFunction without a MergeOption, so the default merge
            // behaviour applies to the returned rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_ApplicationDetails_Light>("Pr_ApplicationSearch", applicationRequestTypesParameter, includeWorkflowsAwaitingInfoOnlyParameter, includeActiveWorkflowsOnlyParameter, includeActiveTasksOnlyParameter, applicationStatusIDParameter, applicationSubStatusIDParameter, stepsParameter, userIDParameter);
        }

        /// <summary>
        /// Builds its parameters exactly like the overload above and passes the caller's
        /// MergeOption through. For example, NoTracking reads rows without attaching them to the
        /// context, and OverwriteChanges refreshes objects already tracked.
        /// </summary>
        public virtual ObjectResult<Vw_ApplicationDetails_Light> Pr_ApplicationSearch(string applicationRequestTypes, Nullable<bool> includeWorkflowsAwaitingInfoOnly, Nullable<bool> includeActiveWorkflowsOnly, Nullable<bool> includeActiveTasksOnly, Nullable<short> applicationStatusID, Nullable<short> applicationSubStatusID, string steps, Nullable<long> userID, MergeOption mergeOption)
        {
            var applicationRequestTypesParameter = applicationRequestTypes != null ?
                new ObjectParameter("ApplicationRequestTypes", applicationRequestTypes) :
                new ObjectParameter("ApplicationRequestTypes", typeof(string));
    
            var includeWorkflowsAwaitingInfoOnlyParameter = includeWorkflowsAwaitingInfoOnly.HasValue ?
                new ObjectParameter("IncludeWorkflowsAwaitingInfoOnly", includeWorkflowsAwaitingInfoOnly) :
                new ObjectParameter("IncludeWorkflowsAwaitingInfoOnly", typeof(bool));
    
            var includeActiveWorkflowsOnlyParameter = includeActiveWorkflowsOnly.HasValue ?
                new ObjectParameter("IncludeActiveWorkflowsOnly", includeActiveWorkflowsOnly) :
                new ObjectParameter("IncludeActiveWorkflowsOnly", typeof(bool));
    
            var includeActiveTasksOnlyParameter = includeActiveTasksOnly.HasValue ?
                new ObjectParameter("IncludeActiveTasksOnly", includeActiveTasksOnly) :
                new ObjectParameter("IncludeActiveTasksOnly", typeof(bool));
    
            var applicationStatusIDParameter = applicationStatusID.HasValue ?
                new ObjectParameter("ApplicationStatusID", applicationStatusID) :
                new ObjectParameter("ApplicationStatusID", typeof(short));
    
            var applicationSubStatusIDParameter = applicationSubStatusID.HasValue ?
                new ObjectParameter("ApplicationSubStatusID", applicationSubStatusID) :
                new ObjectParameter("ApplicationSubStatusID", typeof(short));
    
            var stepsParameter = steps != null ?
                new ObjectParameter("Steps", steps) :
                new ObjectParameter("Steps", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // mergeOption comes right after the function name, because that ExecuteFunction
            // overload takes it before the params list of ObjectParameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_ApplicationDetails_Light>("Pr_ApplicationSearch", mergeOption, applicationRequestTypesParameter, includeWorkflowsAwaitingInfoOnlyParameter, includeActiveWorkflowsOnlyParameter, includeActiveTasksOnlyParameter, applicationStatusIDParameter, applicationSubStatusIDParameter, stepsParameter, userIDParameter);
        }

        /// <summary>
        /// Both dashboard methods materialise into DashboardOutcome, so that type's properties must
        /// fit the columns of each procedure.
        /// </summary>
        public virtual ObjectResult<DashboardOutcome> Pr_Dashboard_ApplicationSummaryGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DashboardOutcome>("Pr_Dashboard_ApplicationSummaryGet", userIDParameter);
        }

        /// <summary>
        /// Same shape as the application summary, but it calls
        /// Pr_Dashboard_LicenceIssuingSummaryGet.
        /// </summary>
        public virtual ObjectResult<DashboardOutcome> Pr_Dashboard_LicenceIssuingSummaryGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DashboardOutcome>("Pr_Dashboard_LicenceIssuingSummaryGet", userIDParameter);
        }

        /// <summary>
        /// Mirrors Pr_ApplicationSearch without the two status ID filters, so it passes six
        /// parameters and maps each row to Vw_LicenceIssueDetails.
        /// </summary>
        public virtual ObjectResult<Vw_LicenceIssueDetails> Pr_LicenceIssuingSearch(string applicationRequestTypes, Nullable<bool> includeWorkflowsAwaitingInfoOnly, Nullable<bool> includeActiveWorkflowsOnly, Nullable<bool> includeActiveTasksOnly, string steps, Nullable<long> userID)
        {
            var applicationRequestTypesParameter = applicationRequestTypes != null ?
                new ObjectParameter("ApplicationRequestTypes", applicationRequestTypes) :
                new ObjectParameter("ApplicationRequestTypes", typeof(string));
    
            var includeWorkflowsAwaitingInfoOnlyParameter = includeWorkflowsAwaitingInfoOnly.HasValue ?
                new ObjectParameter("IncludeWorkflowsAwaitingInfoOnly", includeWorkflowsAwaitingInfoOnly) :
                new ObjectParameter("IncludeWorkflowsAwaitingInfoOnly", typeof(bool));
    
            var includeActiveWorkflowsOnlyParameter = includeActiveWorkflowsOnly.HasValue ?
                new ObjectParameter("IncludeActiveWorkflowsOnly", includeActiveWorkflowsOnly) :
                new ObjectParameter("IncludeActiveWorkflowsOnly", typeof(bool));
    
            var includeActiveTasksOnlyParameter = includeActiveTasksOnly.HasValue ?
                new ObjectParameter("IncludeActiveTasksOnly", includeActiveTasksOnly) :
                new ObjectParameter("IncludeActiveTasksOnly", typeof(bool));
    
            var stepsParameter = steps != null ?
                new ObjectParameter("Steps", steps) :
                new ObjectParameter("Steps", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_LicenceIssueDetails>("Pr_LicenceIssuingSearch", applicationRequestTypesParameter, includeWorkflowsAwaitingInfoOnlyParameter, includeActiveWorkflowsOnlyParameter, includeActiveTasksOnlyParameter, stepsParameter, userIDParameter);
        }

        /// <summary>
        /// Same parameter building as the overload above, plus a caller-chosen MergeOption that
        /// controls how the Vw_LicenceIssueDetails rows are merged into the context.
        /// </summary>
        public virtual ObjectResult<Vw_LicenceIssueDetails> Pr_LicenceIssuingSearch(string applicationRequestTypes, Nullable<bool> includeWorkflowsAwaitingInfoOnly, Nullable<bool> includeActiveWorkflowsOnly, Nullable<bool> includeActiveTasksOnly, string steps, Nullable<long> userID, MergeOption mergeOption)
        {
            var applicationRequestTypesParameter = applicationRequestTypes != null ?
                new ObjectParameter("ApplicationRequestTypes", applicationRequestTypes) :
                new ObjectParameter("ApplicationRequestTypes", typeof(string));
    
            var includeWorkflowsAwaitingInfoOnlyParameter = includeWorkflowsAwaitingInfoOnly.HasValue ?
                new ObjectParameter("IncludeWorkflowsAwaitingInfoOnly", includeWorkflowsAwaitingInfoOnly) :
                new ObjectParameter("IncludeWorkflowsAwaitingInfoOnly", typeof(bool));
    
            var includeActiveWorkflowsOnlyParameter = includeActiveWorkflowsOnly.HasValue ?
                new ObjectParameter("IncludeActiveWorkflowsOnly", includeActiveWorkflowsOnly) :
                new ObjectParameter("IncludeActiveWorkflowsOnly", typeof(bool));
    
            var includeActiveTasksOnlyParameter = includeActiveTasksOnly.HasValue ?
                new ObjectParameter("IncludeActiveTasksOnly", includeActiveTasksOnly) :
                new ObjectParameter("IncludeActiveTasksOnly", typeof(bool));
    
            var stepsParameter = steps != null ?
                new ObjectParameter("Steps", steps) :
                new ObjectParameter("Steps", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // As in the application search, mergeOption goes before the parameter list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_LicenceIssueDetails>("Pr_LicenceIssuingSearch", mergeOption, applicationRequestTypesParameter, includeWorkflowsAwaitingInfoOnlyParameter, includeActiveWorkflowsOnlyParameter, includeActiveTasksOnlyParameter, stepsParameter, userIDParameter);
        }

        /// <summary>
        /// Reads the Pr_InspectorInspectionsGet rows for the given user into
        /// Pr_InspectorInspectionsGet_Result objects.
        /// </summary>
        public virtual ObjectResult<Pr_InspectorInspectionsGet_Result> Pr_InspectorInspectionsGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_InspectorInspectionsGet_Result>("Pr_InspectorInspectionsGet", userIDParameter);
        }

        /// <summary>
        /// Reads the Pr_ApplicationsAwaitingInspectionsGet rows for a user. The query runs when
        /// this method calls ExecuteFunction, and the rows are read as the result is enumerated.
        /// </summary>
        public virtual ObjectResult<Pr_ApplicationsAwaitingInspectionsGet_Result> Pr_ApplicationsAwaitingInspectionsGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_ApplicationsAwaitingInspectionsGet_Result>("Pr_ApplicationsAwaitingInspectionsGet", userIDParameter);
        }

        /// <summary>
        /// Reads the Pr_InspectorsGet rows, with UserID built the same way as in the other
        /// single-user queries.
        /// </summary>
        public virtual ObjectResult<Pr_InspectorsGet_Result> Pr_InspectorsGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_InspectorsGet_Result>("Pr_InspectorsGet", userIDParameter);
        }

        /// <summary>
        /// Sends an application detail ID, an inspection status, an inspector, a date range and a
        /// user to Pr_ApplicationInspectionDetailUpdate. It returns the affected-row count.
        /// </summary>
        public virtual int Pr_ApplicationInspectionDetailUpdate(Nullable<long> applicationDetailID, Nullable<short> inspectionStatusID, Nullable<long> inspectorID, Nullable<System.DateTime> inspectionDateFrom, Nullable<System.DateTime> inspectionDateTo, Nullable<long> userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            var inspectionStatusIDParameter = inspectionStatusID.HasValue ?
                new ObjectParameter("InspectionStatusID", inspectionStatusID) :
                new ObjectParameter("InspectionStatusID", typeof(short));
    
            // A null inspectorID is sent as a valueless long, which is distinct from any real
            // inspector ID.
            var inspectorIDParameter = inspectorID.HasValue ?
                new ObjectParameter("InspectorID", inspectorID) :
                new ObjectParameter("InspectorID", typeof(long));
    
            // Both dates go to the procedure as given; no ordering check between from and to is
            // made here. Their fallback type is DateTime, and an unset date arrives at the
            // procedure as null.
            var inspectionDateFromParameter = inspectionDateFrom.HasValue ?
                new ObjectParameter("InspectionDateFrom", inspectionDateFrom) :
                new ObjectParameter("InspectionDateFrom", typeof(System.DateTime));
    
            var inspectionDateToParameter = inspectionDateTo.HasValue ?
                new ObjectParameter("InspectionDateTo", inspectionDateTo) :
                new ObjectParameter("InspectionDateTo", typeof(System.DateTime));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The six parameters keep the same order as the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationInspectionDetailUpdate", applicationDetailIDParameter, inspectionStatusIDParameter, inspectorIDParameter, inspectionDateFromParameter, inspectionDateToParameter, userIDParameter);
        }

        /// <summary>
        /// Reads the Pr_ApplicationsAwaitingInspectionOutcomesGet rows for a user. Like the other
        /// ObjectResult returns, the result can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<Pr_ApplicationsAwaitingInspectionOutcomesGet_Result> Pr_ApplicationsAwaitingInspectionOutcomesGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_ApplicationsAwaitingInspectionOutcomesGet_Result>("Pr_ApplicationsAwaitingInspectionOutcomesGet", userIDParameter);
        }
    }
}
