/*
 * Maps the PollFrequencies, Services, ServiceSettings and ServiceTraces tables into a
 * database-first Entity Framework context with no stored procedures. Like the security and system
 * contexts, it turns lazy loading off, so navigation properties stay empty unless a query uses
 * Include.
 */
namespace Peldevio.Bratadex.Admin.Svc
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class BratadexAdminSvcContext : DbContext
    {
        /// <summary>
        /// Needs a connection string named BratadexAdminSvcContext in the configuration file.
        /// </summary>
        public BratadexAdminSvcContext()
            : base("name=BratadexAdminSvcContext")
        {
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<PollFrequency> PollFrequencies { get; set; }
        public virtual DbSet<Service> Services { get; set; }
        public virtual DbSet<ServiceSetting> ServiceSettings { get; set; }
        public virtual DbSet<ServiceTrace> ServiceTraces { get; set; }
    }
}
