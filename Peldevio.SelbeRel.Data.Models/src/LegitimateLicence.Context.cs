/*
 * Exposes database stored procedures as typed methods on an Entity Framework 6 DbContext. Every
 * method follows one path: it wraps each argument in a named ObjectParameter, then passes the
 * procedure name and those parameters to ObjectContext.ExecuteFunction, which it reaches through
 * the IObjectContextAdapter cast. A null argument becomes a parameter that has a type but no
 * value. Six methods return an ObjectResult whose rows are mapped onto a result class, and
 * Pr_ApplicationAdjudicationDecisionCommit returns an int. Six of the seven methods end with a
 * UserID parameter; Pr_PrintoutCreate has none and takes PrintedByID.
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
        /// Builds eight parameters and runs Pr_AccreditationSearch. Each date bound is its own
        /// argument, so a caller can set only the start or only the end of a range, and the other
        /// bound reaches the procedure as NULL. The ObjectResult can be enumerated only once, so a
        /// caller that needs the rows twice must copy them into a list first. Because the method is
        /// virtual, a subclass can override it.
        /// </summary>
        public virtual ObjectResult<Pr_AccreditationSearch_Result> Pr_AccreditationSearch(string accreditationNumber, Nullable<long> memberID, Nullable<long> accreditationStatusID, Nullable<System.DateTime> dateOfIssueStartDate, Nullable<System.DateTime> dateOfIssueEndDate, Nullable<System.DateTime> dateOfExpiryStartDate, Nullable<System.DateTime> dateOfExpiryEndDate, Nullable<long> userID)
        {
            // A null string becomes a parameter that carries only the type string and no value,
            // which the procedure receives as NULL. An empty string is not null, so "" is sent as
            // an empty string, and an IS NULL test on the database side will not match it.
            var accreditationNumberParameter = accreditationNumber != null ?
                new ObjectParameter("AccreditationNumber", accreditationNumber) :
                new ObjectParameter("AccreditationNumber", typeof(string));
    
            // For a nullable number, HasValue chooses the constructor. For example, memberID = 42
            // gives a parameter holding the long 42, while memberID = null gives a parameter typed
            // long with no value.
            var memberIDParameter = memberID.HasValue ?
                new ObjectParameter("MemberID", memberID) :
                new ObjectParameter("MemberID", typeof(long));
    
            var accreditationStatusIDParameter = accreditationStatusID.HasValue ?
                new ObjectParameter("AccreditationStatusID", accreditationStatusID) :
                new ObjectParameter("AccreditationStatusID", typeof(long));
    
            // The four dates follow the same rule. A DateTime that has a value is passed
            // unchanged, including its time part, because no truncation to whole days happens
            // here.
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
    
            // UserID is passed as well, so the database side receives the caller alongside the
            // filters.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // The parameters are given in the order the arguments are declared, and the rows are
            // read into Pr_AccreditationSearch_Result objects, one object per row.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_AccreditationSearch_Result>("Pr_AccreditationSearch", accreditationNumberParameter, memberIDParameter, accreditationStatusIDParameter, dateOfIssueStartDateParameter, dateOfIssueEndDateParameter, dateOfExpiryStartDateParameter, dateOfExpiryEndDateParameter, userIDParameter);
        }
    
        /// <summary>
        /// Runs the dashboard procedure with a single UserID parameter. A null userID still sends
        /// that parameter, typed long with no value, and the rows come back as DashboardOutcome
        /// objects.
        /// </summary>
        public virtual ObjectResult<DashboardOutcome> Pr_Dashboard_AccreditationIssuingSummaryGet(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DashboardOutcome>("Pr_Dashboard_AccreditationIssuingSummaryGet", userIDParameter);
        }
    
        /// <summary>
        /// Runs Pr_PrintoutCreate with five parameters whose CLR types differ: EntityID is int,
        /// ItemID and PrintedByID are long, and PrintoutTypeID is short. Each typeof fallback uses
        /// the same type as its argument, so a null keeps the declared type. Unlike the commit
        /// method, this one returns rows of Pr_PrintoutCreate_Result.
        /// </summary>
        public virtual ObjectResult<Pr_PrintoutCreate_Result> Pr_PrintoutCreate(Nullable<int> entityID, Nullable<long> itemID, Nullable<short> printoutTypeID, Nullable<long> printedByID, Nullable<bool> isTestPrint)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            var printoutTypeIDParameter = printoutTypeID.HasValue ?
                new ObjectParameter("PrintoutTypeID", printoutTypeID) :
                new ObjectParameter("PrintoutTypeID", typeof(short));
    
            var printedByIDParameter = printedByID.HasValue ?
                new ObjectParameter("PrintedByID", printedByID) :
                new ObjectParameter("PrintedByID", typeof(long));
    
            // isTestPrint has three states: true, false and null. A null is sent as NULL and is
            // not turned into false.
            var isTestPrintParameter = isTestPrint.HasValue ?
                new ObjectParameter("IsTestPrint", isTestPrint) :
                new ObjectParameter("IsTestPrint", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_PrintoutCreate_Result>("Pr_PrintoutCreate", entityIDParameter, itemIDParameter, printoutTypeIDParameter, printedByIDParameter, isTestPrintParameter);
        }
    
        /// <summary>
        /// Looks up a printout by verification token and UserID. The token string is forwarded
        /// exactly as given, so any difference in whitespace or case reaches the procedure
        /// unchanged.
        /// </summary>
        public virtual ObjectResult<Pr_PrintoutGetByToken_Result> Pr_PrintoutGetByToken(string verificationToken, Nullable<long> userID)
        {
            var verificationTokenParameter = verificationToken != null ?
                new ObjectParameter("VerificationToken", verificationToken) :
                new ObjectParameter("VerificationToken", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_PrintoutGetByToken_Result>("Pr_PrintoutGetByToken", verificationTokenParameter, userIDParameter);
        }
    
        /// <summary>
        /// Sends an adjudication decision with seven parameters. Nothing here checks the arguments
        /// against each other: licenceDurationID and licenceExpiryDate are both forwarded as given,
        /// and either one or both may arrive as NULL.
        /// </summary>
        public virtual int Pr_ApplicationAdjudicationDecisionCommit(Nullable<long> applicationDetailID, Nullable<long> adjudicationDetailID, Nullable<short> adjudicationDecisionID, Nullable<int> licenceDurationID, Nullable<System.DateTime> licenceExpiryDate, string comments, Nullable<long> userID)
        {
            var applicationDetailIDParameter = applicationDetailID.HasValue ?
                new ObjectParameter("ApplicationDetailID", applicationDetailID) :
                new ObjectParameter("ApplicationDetailID", typeof(long));
    
            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new ObjectParameter("AdjudicationDetailID", typeof(long));
    
            var adjudicationDecisionIDParameter = adjudicationDecisionID.HasValue ?
                new ObjectParameter("AdjudicationDecisionID", adjudicationDecisionID) :
                new ObjectParameter("AdjudicationDecisionID", typeof(short));
    
            var licenceDurationIDParameter = licenceDurationID.HasValue ?
                new ObjectParameter("LicenceDurationID", licenceDurationID) :
                new ObjectParameter("LicenceDurationID", typeof(int));
    
            var licenceExpiryDateParameter = licenceExpiryDate.HasValue ?
                new ObjectParameter("LicenceExpiryDate", licenceExpiryDate) :
                new ObjectParameter("LicenceExpiryDate", typeof(System.DateTime));
    
            // A null comments value reaches the procedure as NULL, while an empty string reaches
            // it as an empty string.
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            // Returns only the row count, unlike the search methods, whose rows are read on enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationAdjudicationDecisionCommit", applicationDetailIDParameter, adjudicationDetailIDParameter, adjudicationDecisionIDParameter, licenceDurationIDParameter, licenceExpiryDateParameter, commentsParameter, userIDParameter);
        }
    
        /// <summary>
        /// Runs Pr_AccreditationIssueSearch. applicationRequestTypes and steps are each sent as one
        /// string exactly as given; this method does not split, validate or join them.
        /// </summary>
        public virtual ObjectResult<Pr_AccreditationIssueSearch_Result> Pr_AccreditationIssueSearch(string applicationRequestTypes, Nullable<bool> includeWorkflowsAwaitingInfoOnly, Nullable<bool> includeActiveWorkflowsOnly, Nullable<bool> includeActiveTasksOnly, string steps, Nullable<long> userID)
        {
            var applicationRequestTypesParameter = applicationRequestTypes != null ?
                new ObjectParameter("ApplicationRequestTypes", applicationRequestTypes) :
                new ObjectParameter("ApplicationRequestTypes", typeof(string));
    
            // The three include flags are nullable. A null is sent as NULL, which is not the same
            // as false, so false and null are two different inputs to the procedure.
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
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_AccreditationIssueSearch_Result>("Pr_AccreditationIssueSearch", applicationRequestTypesParameter, includeWorkflowsAwaitingInfoOnlyParameter, includeActiveWorkflowsOnlyParameter, includeActiveTasksOnlyParameter, stepsParameter, userIDParameter);
        }
    
        /// <summary>
        /// Runs Pr_AdvancedSearch with a search term, two short IDs and UserID, and maps the rows
        /// to Pr_AdvancedSearch_Result. A null searchTerm is sent as NULL, and no trimming or
        /// length check is done here.
        /// </summary>
        public virtual ObjectResult<Pr_AdvancedSearch_Result> Pr_AdvancedSearch(string searchTerm, Nullable<short> divisionTypeID, Nullable<short> provinceID, Nullable<long> userID)
        {
            var searchTermParameter = searchTerm != null ?
                new ObjectParameter("SearchTerm", searchTerm) :
                new ObjectParameter("SearchTerm", typeof(string));
    
            var divisionTypeIDParameter = divisionTypeID.HasValue ?
                new ObjectParameter("DivisionTypeID", divisionTypeID) :
                new ObjectParameter("DivisionTypeID", typeof(short));
    
            var provinceIDParameter = provinceID.HasValue ?
                new ObjectParameter("ProvinceID", provinceID) :
                new ObjectParameter("ProvinceID", typeof(short));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_AdvancedSearch_Result>("Pr_AdvancedSearch", searchTermParameter, divisionTypeIDParameter, provinceIDParameter, userIDParameter);
        }
    }
}
