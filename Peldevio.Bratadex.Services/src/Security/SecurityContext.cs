/*
 * Entity Framework context for the security database, built from the SecurityContext connection
 * string. It exposes the Vw_Users set and wrappers that run three stored procedures through the
 * underlying ObjectContext. SecurityDatabase creates one context and calls these wrappers, reading
 * each result once with ToList or FirstOrDefault. The model comes from the connection string's
 * metadata rather than from code.
 */
namespace Peldevio.Bratadex.Services.Security
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class SecurityContext : DbContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityContext"/> class.  Uses the configuration file connection string.
        /// </summary>
        public SecurityContext()
            : base("name=SecurityContext")
        {
            // Related entities are not loaded when a navigation property is read, so callers must
            // load them explicitly.
            Configuration.LazyLoadingEnabled = false;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Blocks Entity Framework from building a model by convention; this is reached if the
            // connection string carries no model metadata.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Vw_User> Vw_Users { get; set; }
        public virtual ObjectResult<Pr_GetUserFingerprintTemplates_Result> Pr_GetUserFingerprintTemplates()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetUserFingerprintTemplates_Result>("Pr_GetUserFingerprintTemplates");
        }

        public virtual ObjectResult<string> Pr_CreateUserDesktopInterfaceToken(Nullable<long> userID)
        {
            // A null userID still sends a parameter typed as long with no value, so the procedure
            // receives a typed null.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_CreateUserDesktopInterfaceToken", userIDParameter);
        }

        public virtual ObjectResult<Vw_User> Pr_GetUserByDesktopInterfaceToken(string token)
        {
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_User>("Pr_GetUserByDesktopInterfaceToken", tokenParameter);
        }

        /// <summary>
        /// mergeOption decides how the returned users are merged with entities this context already
        /// tracks.
        /// </summary>
        public virtual ObjectResult<Vw_User> Pr_GetUserByDesktopInterfaceToken(string token, MergeOption mergeOption)
        {
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Vw_User>("Pr_GetUserByDesktopInterfaceToken", mergeOption, tokenParameter);
        }
    }
}
