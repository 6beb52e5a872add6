/*
 * Exposes database routines as typed methods on an Entity Framework DbContext. Each method wraps
 * every argument in a named ObjectParameter and then calls ObjectContext.ExecuteFunction through
 * the context's IObjectContextAdapter view. A null argument becomes a parameter that carries only
 * a type and no value, so the routine receives a typed database NULL. Routines that return rows
 * yield an ObjectResult of the mapped type, and the rest return the int that ExecuteFunction
 * reports. The methods keep no state of their own beyond the context, and every quoted name must
 * match the model's function import exactly.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class LegitimateEntities : DbContext
    {
        /// <summary>
        /// Changes the mode of one application detail, recorded against a user, and returns the
        /// routine's single nullable long column row by row. The ObjectResult streams from the data
        /// reader, so it can be enumerated only once. A caller that needs the value should take it
        /// once, for example with FirstOrDefault, and keep it. The method is virtual, so a subclass
        /// can override it without touching the database.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_PurificationApplicationModeUpdate(Nullable<long> applicationDetailID, Nullable<short> newModeID, Nullable<long> userID)
        {
            // A type cannot be read from a null value, so the null branch uses the constructor
            // that names the type, here long. The routine then gets NULL of the right type instead
            // of the call failing.
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            // For example, newModeID = 2 boxes to a short, so the parameter's type is Int16. A
            // null newModeID gives the same Int16 type with no value. Both branches must agree
            // with the model's short parameter, or the call fails when it runs.
            var newModeIDParameter = newModeID.HasValue ?
                new ObjectParameter("NewModeID", newModeID) :
                new ObjectParameter("NewModeID", typeof(short));
    
            // The acting user is passed on every routine in this class that changes data. When
            // userID is null, it is sent as a NULL long, and what happens then is up to the
            // routine.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The function name is looked up in the model at run time, not checked by the
            // compiler. A rename on either side shows up only as an exception on the first call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_PurificationApplicationModeUpdate", applicationDetailIDParameter, newModeIDParameter, userIDParameter);
        }

        /// <summary>
        /// Adds a service type to an application detail. The service type is given both as a short
        /// ID and as a free-text description, each of which may be sent as NULL on its own.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_PurificationApplicationServiceTypeAdd(Nullable<long> applicationDetailID, Nullable<short> serviceTypeID, string serviceTypeDescription, Nullable<long> userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            var serviceTypeIDParameter = serviceTypeID.HasValue ?
                new ObjectParameter("ServiceTypeID", serviceTypeID) :
                new ObjectParameter("ServiceTypeID", typeof(short));
    
            // Strings are tested only against null, so an empty string "" is sent as a real empty
            // value, not as NULL. Callers that mean "no description" must pass null.
            var serviceTypeDescriptionParameter = serviceTypeDescription != null ?
                new ObjectParameter("ServiceTypeDescription", serviceTypeDescription) :
                new ObjectParameter("ServiceTypeDescription", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The parameters are listed in the same order as the method's arguments. Each one is
            // identified by the name given to its ObjectParameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_PurificationApplicationServiceTypeAdd", applicationDetailIDParameter, serviceTypeIDParameter, serviceTypeDescriptionParameter, userIDParameter);
        }

        /// <summary>
        /// Removes a service type from an application detail. It takes a long
        /// applicationServiceDetailID, while the add method takes a short serviceTypeID, so the
        /// value used to add cannot be passed straight back here without conversion.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_PurificationApplicationServiceTypeRemove(Nullable<long> applicationDetailID, Nullable<long> applicationServiceDetailID, Nullable<long> userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            // A null ID goes through as a typed NULL long, like the other IDs. Any check for a
            // missing key is left to the routine.
            var applicationServiceDetailIDParameter = applicationServiceDetailID.HasValue ?
                new ObjectParameter("ApplicationServiceDetailID", applicationServiceDetailID) :
                new ObjectParameter("ApplicationServiceDetailID", typeof(long));
    
            // Same user handling as in the other routines that change data.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Returns the routine's nullable long rows. The ObjectResult must be enumerated, or
            // read once, to see them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_PurificationApplicationServiceTypeRemove", applicationDetailIDParameter, applicationServiceDetailIDParameter, userIDParameter);
        }

        /// <summary>
        /// Licence counterpart of the application mode update. It is keyed by licenceID instead of
        /// an application detail ID, with the same short mode ID and the same single nullable long
        /// result column.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_PurificationLicenceModeUpdate(Nullable<long> licenceID, Nullable<short> newModeID, Nullable<long> userID)
        {
            // Licence IDs use the same long-typed null handling as application detail IDs.
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            // The mode is again typed short in both branches, matching the application mode
            // update.
            var newModeIDParameter = newModeID.HasValue ?
                new ObjectParameter("NewModeID", newModeID) :
                new ObjectParameter("NewModeID", typeof(short));
    
            // The user is passed as a typed long whether or not a value is present.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Only the function name and the first parameter differ from the application mode
            // update.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_PurificationLicenceModeUpdate", licenceIDParameter, newModeIDParameter, userIDParameter);
        }

        /// <summary>
        /// Licence counterpart of the application service-type add. It takes the same four kinds of
        /// argument and returns the same nullable long result.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_PurificationLicenceServiceTypeAdd(Nullable<long> licenceID, Nullable<short> serviceTypeID, string serviceTypeDescription, Nullable<long> userID)
        {
            // Same long-typed null handling for the licence key.
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            // The service type ID stays a short here as well.
            var serviceTypeIDParameter = serviceTypeID.HasValue ?
                new ObjectParameter("ServiceTypeID", serviceTypeID) :
                new ObjectParameter("ServiceTypeID", typeof(short));
    
            // An empty description is sent as a value, and only null becomes NULL.
            var serviceTypeDescriptionParameter = serviceTypeDescription != null ?
                new ObjectParameter("ServiceTypeDescription", serviceTypeDescription) :
                new ObjectParameter("ServiceTypeDescription", typeof(string));
    
            // Same user handling as the other routines that change data.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Runs the licence add routine with the parameters in argument order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_PurificationLicenceServiceTypeAdd", licenceIDParameter, serviceTypeIDParameter, serviceTypeDescriptionParameter, userIDParameter);
        }

        /// <summary>
        /// The misspelt quoted parameter name has to stay as it is. It must match the name declared
        /// in the model's function import.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_PurificationLicenceServiceTypeRemove(Nullable<long> licenceID, Nullable<long> licenceServiceDetailID, Nullable<long> userID)
        {
            // Same long-typed null handling for the licence key as in the other licence methods.
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            // The quoted name keeps the model's misspelling, because the model parameter is looked
            // up by this exact text.
            var licenceServiceDetailIDParameter = licenceServiceDetailID.HasValue ?
                new ObjectParameter("LicenceServcieDetailID", licenceServiceDetailID) :
                new ObjectParameter("LicenceServcieDetailID", typeof(long));
    
            // The user is sent the same way as in the sibling methods.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The function name follows the same pattern as the add method. Only the detail
            // parameter's quoted name departs from the argument name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_PurificationLicenceServiceTypeRemove", licenceIDParameter, licenceServiceDetailIDParameter, userIDParameter);
        }

        /// <summary>
        /// Looks up a member by ID number for a user. Each returned row is materialized into a
        /// Pr_Purification_FindMember_Result object by matching column names, so a column renamed
        /// in the routine leaves the matching property unset or fails the read.
        /// </summary>
        public virtual ObjectResult<Pr_Purification_FindMember_Result> Pr_Purification_FindMember(string idNumber, Nullable<long> userID)
        {
            // A null ID number is sent as a NULL string. An empty one is sent as "", so the two
            // can behave differently in the routine.
            var idNumberParameter = idNumber != null ?
                new ObjectParameter("IdNumber", idNumber) :
                new ObjectParameter("IdNumber", typeof(string));
    
            // The user is passed alongside the search, typed long even when absent.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Rows arrive lazily through the ObjectResult. Nothing is read until the caller
            // enumerates it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_Purification_FindMember_Result>("Pr_Purification_FindMember", idNumberParameter, userIDParameter);
        }

        /// <summary>
        /// Sends fifteen member fields in one routine call: thirteen strings, then a business type
        /// ID and the user ID. Each field is checked for null on its own, so any mix of fields can
        /// arrive as NULL, and whether NULL clears or keeps a stored value is decided by the
        /// routine.
        /// </summary>
        public virtual int Pr_Purification_UpdateMember(string idNumber, string surnameOrCompanyName, string firstNames, string postalAddress, string postalAddressCode, string physicalAddress, string physicalAddressCode, string telPhone, string telCell, string telFax, string email, string sARSIncomeTaxNumber, string tradeName, Nullable<long> businessTypeID, Nullable<long> userID)
        {
            // Like the other string fields below, the ID number is turned into NULL only when it
            // is null, not when it is empty.
            var idNumberParameter = idNumber != null ?
                new ObjectParameter("IdNumber", idNumber) :
                new ObjectParameter("IdNumber", typeof(string));
    
            var surnameOrCompanyNameParameter = surnameOrCompanyName != null ?
                new ObjectParameter("SurnameOrCompanyName", surnameOrCompanyName) :
                new ObjectParameter("SurnameOrCompanyName", typeof(string));
    
            var firstNamesParameter = firstNames != null ?
                new ObjectParameter("FirstNames", firstNames) :
                new ObjectParameter("FirstNames", typeof(string));
    
            var postalAddressParameter = postalAddress != null ?
                new ObjectParameter("PostalAddress", postalAddress) :
                new ObjectParameter("PostalAddress", typeof(string));
    
            var postalAddressCodeParameter = postalAddressCode != null ?
                new ObjectParameter("PostalAddressCode", postalAddressCode) :
                new ObjectParameter("PostalAddressCode", typeof(string));
    
            var physicalAddressParameter = physicalAddress != null ?
                new ObjectParameter("PhysicalAddress", physicalAddress) :
                new ObjectParameter("PhysicalAddress", typeof(string));
    
            var physicalAddressCodeParameter = physicalAddressCode != null ?
                new ObjectParameter("PhysicalAddressCode", physicalAddressCode) :
                new ObjectParameter("PhysicalAddressCode", typeof(string));
    
            var telPhoneParameter = telPhone != null ?
                new ObjectParameter("TelPhone", telPhone) :
                new ObjectParameter("TelPhone", typeof(string));
    
            var telCellParameter = telCell != null ?
                new ObjectParameter("TelCell", telCell) :
                new ObjectParameter("TelCell", typeof(string));
    
            var telFaxParameter = telFax != null ?
                new ObjectParameter("TelFax", telFax) :
                new ObjectParameter("TelFax", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var sARSIncomeTaxNumberParameter = sARSIncomeTaxNumber != null ?
                new ObjectParameter("SARSIncomeTaxNumber", sARSIncomeTaxNumber) :
                new ObjectParameter("SARSIncomeTaxNumber", typeof(string));
    
            var tradeNameParameter = tradeName != null ?
                new ObjectParameter("TradeName", tradeName) :
                new ObjectParameter("TradeName", typeof(string));
    
            // The business type is a long ID, and null is sent as a typed NULL long.
            var businessTypeIDParameter = businessTypeID.HasValue ?
                new ObjectParameter("BusinessTypeID", businessTypeID) :
                new ObjectParameter("BusinessTypeID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The non-generic ExecuteFunction returns an int from running the command rather than
            // any rows, so this method reports no data back beyond that count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_Purification_UpdateMember", idNumberParameter, surnameOrCompanyNameParameter, firstNamesParameter, postalAddressParameter, postalAddressCodeParameter, physicalAddressParameter, physicalAddressCodeParameter, telPhoneParameter, telCellParameter, telFaxParameter, emailParameter, sARSIncomeTaxNumberParameter, tradeNameParameter, businessTypeIDParameter, userIDParameter);
        }

        /// <summary>
        /// Links a route to an association for a user. All three IDs are nullable longs sent as
        /// typed NULL when absent, and the int result is the count from ExecuteFunction.
        /// </summary>
        public virtual int Pr_AssociationRouteAdd(Nullable<long> associationID, Nullable<long> routeID, Nullable<long> userID)
        {
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            var routeIDParameter = routeID.HasValue ?
                new ObjectParameter("RouteID", routeID) :
                new ObjectParameter("RouteID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // No rows are returned, so the non-generic overload is used.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AssociationRouteAdd", associationIDParameter, routeIDParameter, userIDParameter);
        }

        /// <summary>
        /// Reverse of the link method, with the same three long parameters. Whether removing a link
        /// that does not exist is an error is left to the routine.
        /// </summary>
        public virtual int Pr_AssociationRouteRemove(Nullable<long> associationID, Nullable<long> routeID, Nullable<long> userID)
        {
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            var routeIDParameter = routeID.HasValue ?
                new ObjectParameter("RouteID", routeID) :
                new ObjectParameter("RouteID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Returns the int from ExecuteFunction, as the add method does.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AssociationRouteRemove", associationIDParameter, routeIDParameter, userIDParameter);
        }

        /// <summary>
        /// Returns Route objects for one association using EF's default merge behaviour,
        /// AppendOnly. Under AppendOnly, rows for Route entities already tracked by this context
        /// keep their in-memory values instead of being refreshed.
        /// </summary>
        public virtual ObjectResult<Route> Pr_AssociationRoutesGet(Nullable<long> associationID)
        {
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            // This overload passes no MergeOption, so the default applies.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Route>("Pr_AssociationRoutesGet", associationIDParameter);
        }

        /// <summary>
        /// Same routine as the overload above, but the caller chooses the MergeOption. For example,
        /// OverwriteChanges refreshes tracked Route objects from the database, and NoTracking reads
        /// them without attaching them to the context.
        /// </summary>
        public virtual ObjectResult<Route> Pr_AssociationRoutesGet(Nullable<long> associationID, MergeOption mergeOption)
        {
            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));
    
            // The merge option comes before the parameters, as in the ExecuteFunction overload
            // signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Route>("Pr_AssociationRoutesGet", mergeOption, associationIDParameter);
        }

        /// <summary>
        /// Adds an ID number with a reason to a blocked list, for a user. The ID number, the reason
        /// and the user are each sent as NULL when null.
        /// </summary>
        public virtual int Pr_ApplicationBlockedIDNumberCreate(string iDNumber, string reason, Nullable<long> userID)
        {
            var iDNumberParameter = iDNumber != null ?
                new ObjectParameter("IDNumber", iDNumber) :
                new ObjectParameter("IDNumber", typeof(string));
    
            var reasonParameter = reason != null ?
                new ObjectParameter("Reason", reason) :
                new ObjectParameter("Reason", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationBlockedIDNumberCreate", iDNumberParameter, reasonParameter, userIDParameter);
        }

        /// <summary>
        /// Deletes by ID number. A null ID number is sent as a NULL string, and what that matches
        /// is up to the routine.
        /// </summary>
        public virtual int Pr_ApplicationBlockedIDNumberDelete(string iDNumber, Nullable<long> userID)
        {
            var iDNumberParameter = iDNumber != null ?
                new ObjectParameter("IDNumber", iDNumber) :
                new ObjectParameter("IDNumber", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationBlockedIDNumberDelete", iDNumberParameter, userIDParameter);
        }

        /// <summary>
        /// Takes no arguments, so ExecuteFunction is called with the function name alone. Each row
        /// maps to Pr_ApplicationBlockedIDNumbersGet_Result, and the result can be enumerated only
        /// once.
        /// </summary>
        public virtual ObjectResult<Pr_ApplicationBlockedIDNumbersGet_Result> Pr_ApplicationBlockedIDNumbersGet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_ApplicationBlockedIDNumbersGet_Result>("Pr_ApplicationBlockedIDNumbersGet");
        }

        /// <summary>
        /// Issues a licence without printing, with a reason and a user. An empty reason is sent as
        /// "", not as NULL.
        /// </summary>
        public virtual int Pr_LicenceIssueWithoutPrint(Nullable<long> licenceID, string reason, Nullable<long> userID)
        {
            var licenceIDParameter = licenceID.HasValue ?
                new ObjectParameter("LicenceID", licenceID) :
                new ObjectParameter("LicenceID", typeof(long));
    
            var reasonParameter = reason != null ?
                new ObjectParameter("Reason", reason) :
                new ObjectParameter("Reason", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceIssueWithoutPrint", licenceIDParameter, reasonParameter, userIDParameter);
        }

        /// <summary>
        /// Cancels one receipt detail with a reason. The shape is the same as the licence issue
        /// routine, but keyed by a receipt detail ID.
        /// </summary>
        public virtual int Pr_ReceiptCancellation(Nullable<long> receiptDetailID, string reason, Nullable<long> userID)
        {
            var receiptDetailIDParameter = receiptDetailID.HasValue ?
                new ObjectParameter("ReceiptDetailID", receiptDetailID) :
                new ObjectParameter("ReceiptDetailID", typeof(long));
    
            var reasonParameter = reason != null ?
                new ObjectParameter("Reason", reason) :
                new ObjectParameter("Reason", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ReceiptCancellation", receiptDetailIDParameter, reasonParameter, userIDParameter);
        }

        /// <summary>
        /// Passes two pairs of long IDs, an entity and item and a workflow entity and item, plus
        /// the user. Any of these may be null and arrive as typed NULL.
        /// </summary>
        public virtual int Pr_DocumentResultsSync(Nullable<long> entityID, Nullable<long> itemID, Nullable<long> workflowEntityID, Nullable<long> workflowItemID, Nullable<long> userID)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(long));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            var workflowEntityIDParameter = workflowEntityID.HasValue ?
                new ObjectParameter("WorkflowEntityID", workflowEntityID) :
                new ObjectParameter("WorkflowEntityID", typeof(long));
    
            var workflowItemIDParameter = workflowItemID.HasValue ?
                new ObjectParameter("WorkflowItemID", workflowItemID) :
                new ObjectParameter("WorkflowItemID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_DocumentResultsSync", entityIDParameter, itemIDParameter, workflowEntityIDParameter, workflowItemIDParameter, userIDParameter);
        }

        /// <summary>
        /// Completes a verification step tied to a workflow task. The doubled "DetailDetail" in the
        /// quoted name must stay because it matches the model parameter.
        /// </summary>
        public virtual int Pr_LicenceIssueDetailVerificationComplete(Nullable<long> licenceIssueDetailID, Nullable<long> workflowInstanceTaskID, string comments, Nullable<long> userID)
        {
            // The argument is named licenceIssueDetailID, but it binds to the parameter quoted
            // here. Renaming the C# argument is harmless; changing the string is not.
            var licenceIssueDetailIDParameter = licenceIssueDetailID.HasValue ?
                new ObjectParameter("LicenceIssueDetailDetailID", licenceIssueDetailID) :
                new ObjectParameter("LicenceIssueDetailDetailID", typeof(long));
    
            var workflowInstanceTaskIDParameter = workflowInstanceTaskID.HasValue ?
                new ObjectParameter("WorkflowInstanceTaskID", workflowInstanceTaskID) :
                new ObjectParameter("WorkflowInstanceTaskID", typeof(long));
    
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LicenceIssueDetailVerificationComplete", licenceIssueDetailIDParameter, workflowInstanceTaskIDParameter, commentsParameter, userIDParameter);
        }

        /// <summary>
        /// Updates verification of one bulk vehicle record within an application detail. It carries
        /// three nullable bools, so each one has three states. For example, isVerified = false is
        /// sent as Boolean false, while null is sent as a Boolean parameter with no value, which is
        /// NULL rather than false.
        /// </summary>
        public virtual int Pr_ApplicationVehicleDetailsInBulkVerificationUpdate(Nullable<long> applicationVehicleDetailsInBulkID, Nullable<long> applicationDetailID, Nullable<bool> isVerified, Nullable<bool> isException, string exceptionDetails, Nullable<bool> isLastVehicleToBeVerified, Nullable<long> userID)
        {
            var applicationVehicleDetailsInBulkIDParameter = applicationVehicleDetailsInBulkID.HasValue ?
                new ObjectParameter("ApplicationVehicleDetailsInBulkID", applicationVehicleDetailsInBulkID) :
                new ObjectParameter("ApplicationVehicleDetailsInBulkID", typeof(long));
    
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            var isVerifiedParameter = isVerified.HasValue ?
                new ObjectParameter("IsVerified", isVerified) :
                new ObjectParameter("IsVerified", typeof(bool));
    
            var isExceptionParameter = isException.HasValue ?
                new ObjectParameter("IsException", isException) :
                new ObjectParameter("IsException", typeof(bool));
    
            var exceptionDetailsParameter = exceptionDetails != null ?
                new ObjectParameter("ExceptionDetails", exceptionDetails) :
                new ObjectParameter("ExceptionDetails", typeof(string));
    
            // The last-vehicle flag, like the other bools, keeps null distinct from false on its
            // way to the routine.
            var isLastVehicleToBeVerifiedParameter = isLastVehicleToBeVerified.HasValue ?
                new ObjectParameter("IsLastVehicleToBeVerified", isLastVehicleToBeVerified) :
                new ObjectParameter("IsLastVehicleToBeVerified", typeof(bool));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Seven parameters are sent in argument order, and the int result is ExecuteFunction's
            // count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationVehicleDetailsInBulkVerificationUpdate", applicationVehicleDetailsInBulkIDParameter, applicationDetailIDParameter, isVerifiedParameter, isExceptionParameter, exceptionDetailsParameter, isLastVehicleToBeVerifiedParameter, userIDParameter);
        }

        /// <summary>
        /// Lists precheck documents for one application request type, which is typed short. Each
        /// row maps to Pr_ApplicationPrecheckDocumentList_Result.
        /// </summary>
        public virtual ObjectResult<Pr_ApplicationPrecheckDocumentList_Result> Pr_ApplicationPrecheckDocumentList(Nullable<short> applicationRequestTypeID)
        {
            var applicationRequestTypeIDParameter = applicationRequestTypeID.HasValue ?
                new ObjectParameter("ApplicationRequestTypeID", applicationRequestTypeID) :
                new ObjectParameter("ApplicationRequestTypeID", typeof(short));
    
            // A null request type is sent as a NULL short. The routine decides whether that
            // returns no rows or all of them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_ApplicationPrecheckDocumentList_Result>("Pr_ApplicationPrecheckDocumentList", applicationRequestTypeIDParameter);
        }
    }
}
