/*
 * Entity Framework context for LtpsData rows that can be opened with a caller-supplied connection
 * string or with the configured name LtpsEntities. It also wraps the Pr_LtpsDataInsert function
 * import. Each wrapper argument becomes a named ObjectParameter, and the twelve parameters are
 * handed to ExecuteFunction on the underlying ObjectContext. Building the model in code is
 * refused, so the mapping must come from the connection's metadata.
 */
namespace Peldevio.SelbeRel.Data.Models.Ltps
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class LtpsEntities : DbContext
    {
        /// <summary>
        /// The string is passed straight to DbContext, so it may be a full connection string or a
        /// "name=..." entry; LtpsDatabase uses this constructor to choose the target database at
        /// run time.
        /// </summary>
        public LtpsEntities(string connectionString) : base(connectionString)
        {
        }

        public LtpsEntities()
            : base("name=LtpsEntities")
        {
        }

        /// <summary>
        /// Throwing here stops Entity Framework from inferring a model from the classes, so a
        /// connection without mapping metadata fails instead of producing a different schema.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<LtpsData> LtpsData { get; set; }

        /// <summary>
        /// Returns what ExecuteFunction returns for a function import with no result type, which is
        /// the row count reported by the store command.
        /// </summary>
        public virtual int Pr_LtpsDataInsert(string applicationNumber, string applicationDate, string applicationType, string receiptNumber, string iDNumber, string firstName, string lastName, string initials, string permitNumber, string startDate, string endDate, Nullable<long> userID)
        {
            // A null argument still yields a parameter, but one carrying only its type and no
            // value, so the database receives null. For example, initials = null gives an
            // "Initials" parameter typed as string and empty, and the call does not fail.
            var applicationNumberParameter = applicationNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationNumber", applicationNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationNumber", typeof(string));

            var applicationDateParameter = applicationDate != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationDate", applicationDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationDate", typeof(string));

            var applicationTypeParameter = applicationType != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationType", applicationType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ApplicationType", typeof(string));

            var receiptNumberParameter = receiptNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ReceiptNumber", receiptNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ReceiptNumber", typeof(string));

            var iDNumberParameter = iDNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IDNumber", iDNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IDNumber", typeof(string));

            var firstNameParameter = firstName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FirstName", firstName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FirstName", typeof(string));

            var lastNameParameter = lastName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LastName", lastName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LastName", typeof(string));

            var initialsParameter = initials != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Initials", initials) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Initials", typeof(string));

            var permitNumberParameter = permitNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PermitNumber", permitNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PermitNumber", typeof(string));

            var startDateParameter = startDate != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("StartDate", startDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("StartDate", typeof(string));

            var endDateParameter = endDate != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EndDate", endDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EndDate", typeof(string));

            // userID is nullable here and follows the same rule: with no value, the parameter is
            // typed long and left empty.
            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            // ExecuteFunction finds "Pr_LtpsDataInsert" by name in the model's container and binds
            // the parameters by name, so renaming a parameter here breaks the call even if the
            // order stays the same.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_LtpsDataInsert", applicationNumberParameter, applicationDateParameter, applicationTypeParameter, receiptNumberParameter, iDNumberParameter, firstNameParameter, lastNameParameter, initialsParameter, permitNumberParameter, startDateParameter, endDateParameter, userIDParameter);
        }
    }
}
