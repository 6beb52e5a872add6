namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Infrastructure.DependencyResolution;
    using System.Data.Entity.ModelConfiguration;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.Entity.Spatial;
    using System.Data.SqlClient;
    
    
    public partial class LegitimateEntities : DbContext
    {
        /// <summary>
        /// Initializes a new LegitimateEntities object using the given connection string.
        /// </summary>
        public LegitimateEntities(string connectionString) : 
                base(connectionString)
        {
        }
        /// <summary>
        /// Initializes a new LegitimateEntities object using the connection string found in the 'LegitimateEntities' section of the application configuration file.
        /// </summary>
        public LegitimateEntities() : 
                base("name=LegitimateEntities")
        {
            // configure lazy loading for Peldevio.SelbeRel.Data.Models.LegitimateEntities
            this.Configuration.LazyLoadingEnabled = false;
        }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
        public virtual DbSet<Vw_Associations> Vw_Associations { get; set; }
        public virtual DbSet<GazetteDetail> GazetteDetails { get; set; }
        public virtual DbSet<SourceApplication> SourceApplications { get; set; }
        public virtual DbSet<Vw_ReceiptDetails> Vw_ReceiptDetails { get; set; }
        public virtual DbSet<ReceiptDetail> ReceiptDetails { get; set; }
        public virtual DbSet<DocumentTypes> DocumentTypes { get; set; }
        public virtual DbSet<AssociationModes> AssociationModes { get; set; }
        public virtual DbSet<AssociationTypes> AssociationTypes { get; set; }
        public virtual DbSet<AssociationStatus> AssociationStatus { get; set; }
        public virtual DbSet<VerifiedMember> VerifiedMembers { get; set; }
        public virtual DbSet<VerifiedMemberStatus> VerifiedMemberStatus { get; set; }
        public virtual DbSet<AdjudicationDetail> AdjudicationDetails { get; set; }
        public virtual DbSet<Province> Provinces { get; set; }
        public virtual DbSet<Region> Regions { get; set; }
        public virtual DbSet<Associations> Associations { get; set; }
        public virtual DbSet<Route> Routes { get; set; }
        public virtual DbSet<RouteStatus> RouteStatus1 { get; set; }
        public virtual DbSet<PaymentType> PaymentTypes { get; set; }
        public virtual DbSet<Place> Places { get; set; }
        public virtual DbSet<AdjudicationDetailStatus> AdjudicationDetailStatuses { get; set; }
        public virtual DbSet<Licence> Licences { get; set; }
        public virtual DbSet<LicenceStatus> LicenceStatuses { get; set; }
        public virtual DbSet<Vehicle> Vehicles { get; set; }
        public virtual DbSet<AdjudicationDecision> AdjudicationDecisions { get; set; }
        public virtual DbSet<GazetteDetailStatu> GazetteDetailStatus { get; set; }
        public virtual DbSet<AdjudicationPanel> AdjudicationPanels { get; set; }
        public virtual DbSet<Vw_AdjudicationPanel> Vw_AdjudicationPanel { get; set; }
        public virtual DbSet<ContractType> ContractTypes { get; set; }
        public virtual DbSet<IDType> IDTypes { get; set; }
        public virtual DbSet<PlaceType> PlaceTypes { get; set; }
        public virtual DbSet<RouteType> RouteTypes { get; set; }
        public virtual DbSet<ServiceType> ServiceTypes { get; set; }
        public virtual DbSet<VehicleMake> VehicleMakes { get; set; }
        public virtual DbSet<VehicleType> VehicleTypes { get; set; }
        public virtual DbSet<WaypointType> WaypointTypes { get; set; }
        public virtual DbSet<Vw_OperatingLicenceDetails> Vw_OperatingLicenceDetails { get; set; }
        public virtual DbSet<RouteNode> RouteNodes { get; set; }
        public virtual DbSet<LicenceIssueDetail> LicenceIssueDetails { get; set; }
        public virtual DbSet<LicenceIssueInspectionDetail> LicenceIssueInspectionDetails { get; set; }
        public virtual DbSet<LicenceIssueInspectionOutcome> LicenceIssueInspectionOutcomes { get; set; }
        public virtual DbSet<Vw_LicenceIssueDetails> Vw_LicenceIssueDetails { get; set; }
        public virtual DbSet<AdjudicationType> AdjudicationTypes { get; set; }
        public virtual DbSet<Vw_Vehicles> Vw_Vehicles { get; set; }
        public virtual DbSet<AssociationCleanupSummary> AssociationCleanupSummaries { get; set; }
        public virtual DbSet<Vw_Places> Vw_Places { get; set; }
        public virtual DbSet<Setting> Settings { get; set; }
        public virtual DbSet<LicenceServiceDetail> LicenceServiceDetails { get; set; }
        public virtual DbSet<Vw_NewRouteRequestDetails> Vw_NewRouteRequestDetails { get; set; }
        public virtual DbSet<CarryingCapacity> CarryingCapacities { get; set; }
        public virtual DbSet<LicenceException> LicenceExceptions { get; set; }
        public virtual DbSet<ApplicationAudit> ApplicationAudits { get; set; }
        public virtual DbSet<LicenceIssueDocument> LicenceIssueDocuments { get; set; }
        public virtual DbSet<Vw_LicenceUpliftmentExtensionRequestDetails> Vw_LicenceUpliftmentExtensionRequestDetails { get; set; }
        public virtual DbSet<Vw_AdjudicationApplicantDetails> Vw_AdjudicationApplicantDetails { get; set; }
        public virtual DbSet<Vw_GazetteApplication> Vw_GazetteApplications { get; set; }
        public virtual DbSet<Vw_AdjudicationDetails> Vw_AdjudicationDetails { get; set; }
        public virtual DbSet<Vw_ApplicationDetails> Vw_ApplicationDetails { get; set; }
        public virtual DbSet<Vw_ApplicationDetails_InProgress> Vw_ApplicationDetails_InProgress { get; set; }
        public virtual DbSet<Vw_ApplicationDetails_Light> Vw_ApplicationDetails_Light { get; set; }
        public virtual DbSet<Vw_ApplicationDetails_Receipts> Vw_ApplicationDetails_Receipts { get; set; }
        public virtual DbSet<Accreditation> Accreditations { get; set; }
        public virtual DbSet<AccreditationStatu> AccreditationStatus { get; set; }
        public virtual DbSet<GazetteType> GazetteTypes { get; set; }

        public virtual ObjectResult<Pr_ApplicationDetailsAwaitingReceipts_Result> Pr_ApplicationDetailsAwaitingReceipts(Nullable<long> userID, string paymentTypeIDs)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            var paymentTypeIDsParameter = paymentTypeIDs != null ?
                new ObjectParameter("PaymentTypeIDs", paymentTypeIDs) :
                new ObjectParameter("PaymentTypeIDs", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_ApplicationDetailsAwaitingReceipts_Result>("Pr_ApplicationDetailsAwaitingReceipts", userIDParameter, paymentTypeIDsParameter);
        }

        public virtual ObjectResult<Vw_ReceiptDetails> Pr_ApplicationDetailsRecentReceipts()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_ReceiptDetails>("Pr_ApplicationDetailsRecentReceipts");
        }

        public virtual ObjectResult<Vw_ReceiptDetails> Pr_ApplicationDetailsRecentReceipts(MergeOption mergeOption)
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_ReceiptDetails>("Pr_ApplicationDetailsRecentReceipts", mergeOption);
        }

        public virtual int Pr_LogPrintReceipt(Nullable<long> receiptDetailID, Nullable<long> userID)
        {
            var receiptDetailIDParameter = receiptDetailID.HasValue ?
                new ObjectParameter("ReceiptDetailID", receiptDetailID) :
                new ObjectParameter("ReceiptDetailID", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LogPrintReceipt", receiptDetailIDParameter, userIDParameter);
        }

        public virtual int Pr_ApplicationDetailsAwaitingGazettes(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationDetailsAwaitingGazettes", userIDParameter);
        }

        public virtual int Pr_GazetteDetailStatusUpdate(Nullable<long> updatedByID, string comments, Nullable<long> gazetteDetailID, Nullable<short> gazetteDetailStatusID, Nullable<bool> isTransactionRequired)
        {
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));

            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));

            var gazetteDetailIDParameter = gazetteDetailID.HasValue ?
                new ObjectParameter("GazetteDetailID", gazetteDetailID) :
                new ObjectParameter("GazetteDetailID", typeof(long));

            var gazetteDetailStatusIDParameter = gazetteDetailStatusID.HasValue ?
                new ObjectParameter("GazetteDetailStatusID", gazetteDetailStatusID) :
                new ObjectParameter("GazetteDetailStatusID", typeof(short));

            var isTransactionRequiredParameter = isTransactionRequired.HasValue ?
                new ObjectParameter("IsTransactionRequired", isTransactionRequired) :
                new ObjectParameter("IsTransactionRequired", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_GazetteDetailStatusUpdate", updatedByIDParameter, commentsParameter, gazetteDetailIDParameter, gazetteDetailStatusIDParameter, isTransactionRequiredParameter);
        }

        public virtual int Pr_ApplicationDetailsAwaitingAdjudication(Nullable<long> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationDetailsAwaitingAdjudication", userIDParameter);
        }

        public virtual int Pr_ApplicationVerificationComplete(Nullable<long> applicationRequestDetailID, Nullable<long> workflowInstanceTaskID, string comments, Nullable<long> userID)
        {
            var applicationRequestDetailIDParameter = applicationRequestDetailID.HasValue ?
                new ObjectParameter("ApplicationRequestDetailID", applicationRequestDetailID) :
                new ObjectParameter("ApplicationRequestDetailID", typeof(long));

            var workflowInstanceTaskIDParameter = workflowInstanceTaskID.HasValue ?
                new ObjectParameter("WorkflowInstanceTaskID", workflowInstanceTaskID) :
                new ObjectParameter("WorkflowInstanceTaskID", typeof(long));

            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationVerificationComplete", applicationRequestDetailIDParameter, workflowInstanceTaskIDParameter, commentsParameter, userIDParameter);
        }

        public virtual ObjectResult<Nullable<long>> Pr_PrecheckDetailsUpsert(Nullable<long> precheckDetailID, Nullable<short> applicationRequestTypeID, Nullable<short> sourceApplicationID, string applicantName, string olPermitNumber, string iDNumber, string chassisNumber, string vehicleRegistrationNumber, Nullable<long> associationID, Nullable<bool> checkData, Nullable<short> precheckDetailIncompleteReasonID, string contactEmail, string contactCell, Nullable<long> numberOfVehiclesRequired, Nullable<long> userID, Nullable<short> modeID, Nullable<bool> calledFromSave)
        {
            var precheckDetailIDParameter = precheckDetailID.HasValue ?
                new ObjectParameter("PrecheckDetailID", precheckDetailID) :
                new ObjectParameter("PrecheckDetailID", typeof(long));

            var applicationRequestTypeIDParameter = applicationRequestTypeID.HasValue ?
                new ObjectParameter("ApplicationRequestTypeID", applicationRequestTypeID) :
                new ObjectParameter("ApplicationRequestTypeID", typeof(short));

            var sourceApplicationIDParameter = sourceApplicationID.HasValue ?
                new ObjectParameter("SourceApplicationID", sourceApplicationID) :
                new ObjectParameter("SourceApplicationID", typeof(short));

            var applicantNameParameter = applicantName != null ?
                new ObjectParameter("ApplicantName", applicantName) :
                new ObjectParameter("ApplicantName", typeof(string));

            var olPermitNumberParameter = olPermitNumber != null ?
                new ObjectParameter("OlPermitNumber", olPermitNumber) :
                new ObjectParameter("OlPermitNumber", typeof(string));

            var iDNumberParameter = iDNumber != null ?
                new ObjectParameter("IDNumber", iDNumber) :
                new ObjectParameter("IDNumber", typeof(string));

            var chassisNumberParameter = chassisNumber != null ?
                new ObjectParameter("ChassisNumber", chassisNumber) :
                new ObjectParameter("ChassisNumber", typeof(string));

            var vehicleRegistrationNumberParameter = vehicleRegistrationNumber != null ?
                new ObjectParameter("VehicleRegistrationNumber", vehicleRegistrationNumber) :
                new ObjectParameter("VehicleRegistrationNumber", typeof(string));

            var associationIDParameter = associationID.HasValue ?
                new ObjectParameter("AssociationID", associationID) :
                new ObjectParameter("AssociationID", typeof(long));

            var checkDataParameter = checkData.HasValue ?
                new ObjectParameter("CheckData", checkData) :
                new ObjectParameter("CheckData", typeof(bool));

            var precheckDetailIncompleteReasonIDParameter = precheckDetailIncompleteReasonID.HasValue ?
                new ObjectParameter("PrecheckDetailIncompleteReasonID", precheckDetailIncompleteReasonID) :
                new ObjectParameter("PrecheckDetailIncompleteReasonID", typeof(short));

            var contactEmailParameter = contactEmail != null ?
                new ObjectParameter("ContactEmail", contactEmail) :
                new ObjectParameter("ContactEmail", typeof(string));

            var contactCellParameter = contactCell != null ?
                new ObjectParameter("ContactCell", contactCell) :
                new ObjectParameter("ContactCell", typeof(string));

            var numberOfVehiclesRequiredParameter = numberOfVehiclesRequired.HasValue ?
                new ObjectParameter("NumberOfVehiclesRequired", numberOfVehiclesRequired) :
                new ObjectParameter("NumberOfVehiclesRequired", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            var modeIDParameter = modeID.HasValue ?
                new ObjectParameter("ModeID", modeID) :
                new ObjectParameter("ModeID", typeof(short));

            var calledFromSaveParameter = calledFromSave.HasValue ?
                new ObjectParameter("CalledFromSave", calledFromSave) :
                new ObjectParameter("CalledFromSave", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_PrecheckDetailsUpsert", precheckDetailIDParameter, applicationRequestTypeIDParameter, sourceApplicationIDParameter, applicantNameParameter, olPermitNumberParameter, iDNumberParameter, chassisNumberParameter, vehicleRegistrationNumberParameter, associationIDParameter, checkDataParameter, precheckDetailIncompleteReasonIDParameter, contactEmailParameter, contactCellParameter, numberOfVehiclesRequiredParameter, userIDParameter, modeIDParameter, calledFromSaveParameter);
        }

        public virtual int Pr_AdjudicationDetailStatusUpdate(Nullable<long> updatedByID, string comments, Nullable<long> adjudicationDetailID, Nullable<short> adjudicationDetailStatusID, Nullable<bool> isTransactionRequired)
        {
            var updatedByIDParameter = updatedByID.HasValue ?
                new ObjectParameter("UpdatedByID", updatedByID) :
                new ObjectParameter("UpdatedByID", typeof(long));

            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));

            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new ObjectParameter("AdjudicationDetailID", typeof(long));

            var adjudicationDetailStatusIDParameter = adjudicationDetailStatusID.HasValue ?
                new ObjectParameter("AdjudicationDetailStatusID", adjudicationDetailStatusID) :
                new ObjectParameter("AdjudicationDetailStatusID", typeof(short));

            var isTransactionRequiredParameter = isTransactionRequired.HasValue ?
                new ObjectParameter("IsTransactionRequired", isTransactionRequired) :
                new ObjectParameter("IsTransactionRequired", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AdjudicationDetailStatusUpdate", updatedByIDParameter, commentsParameter, adjudicationDetailIDParameter, adjudicationDetailStatusIDParameter, isTransactionRequiredParameter);
        }

        public virtual int Pr_ApplicationAdjudicationDecisionApproval(Nullable<long> applicationRequestDetailID, Nullable<long> adjudicationDetailID, Nullable<bool> isApproved, Nullable<long> userID)
        {
            var applicationRequestDetailIDParameter = applicationRequestDetailID.HasValue ?
                new ObjectParameter("ApplicationRequestDetailID", applicationRequestDetailID) :
                new ObjectParameter("ApplicationRequestDetailID", typeof(long));

            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new ObjectParameter("AdjudicationDetailID", typeof(long));

            var isApprovedParameter = isApproved.HasValue ?
                new ObjectParameter("IsApproved", isApproved) :
                new ObjectParameter("IsApproved", typeof(bool));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_ApplicationAdjudicationDecisionApproval", applicationRequestDetailIDParameter, adjudicationDetailIDParameter, isApprovedParameter, userIDParameter);
        }

        public virtual ObjectResult<Pr_AdjudicationPanelMembersGet_Result> Pr_AdjudicationPanelMembersGet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_AdjudicationPanelMembersGet_Result>("Pr_AdjudicationPanelMembersGet");
        }

        public virtual int Pr_AdjudicationPanelUpdate(Nullable<long> adjudicationDetailID, Nullable<long> panelMemberUserID)
        {
            var adjudicationDetailIDParameter = adjudicationDetailID.HasValue ?
                new ObjectParameter("AdjudicationDetailID", adjudicationDetailID) :
                new ObjectParameter("AdjudicationDetailID", typeof(long));

            var panelMemberUserIDParameter = panelMemberUserID.HasValue ?
                new ObjectParameter("PanelMemberUserID", panelMemberUserID) :
                new ObjectParameter("PanelMemberUserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_AdjudicationPanelUpdate", adjudicationDetailIDParameter, panelMemberUserIDParameter);
        }
    }
}
