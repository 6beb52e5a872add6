/*
 * Maps the system tables into a database-first Entity Framework context and wraps one stored
 * procedure, Pr_GetSchemaColumns. Lazy loading is off, so navigations such as
 * SmsSetting.SmsDeliveryMethod stay unloaded unless a query uses Include.
 */
namespace Peldevio.Bratadex.Admin.Sys
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class BratadexAdminSysContext : DbContext
    {
        /// <summary>
        /// Uses the connection string named BratadexAdminSysContext from the application configuration
        /// file, so that entry must exist at run time.
        /// </summary>
        public BratadexAdminSysContext()
            : base("name=BratadexAdminSysContext")
        {
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing blocks Code First model building, so this context works only when its
            // connection string names entity data model metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<AuthType> AuthTypes { get; set; }
        public virtual DbSet<Entity> Entities { get; set; }
        public virtual DbSet<MailSetting> MailSettings { get; set; }
        public virtual DbSet<Setting> Settings { get; set; }
        public virtual DbSet<SmsDeliveryMethod> SmsDeliveryMethods { get; set; }
        public virtual DbSet<SmsSetting> SmsSettings { get; set; }
    
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Pr_GetSchemaColumns_Result> Pr_GetSchemaColumns(string objectName)
        {
            // A null objectName still sends an ObjectName parameter, typed string with no value,
            // so the procedure receives NULL.
            var objectNameParameter = objectName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ObjectName", objectName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ObjectName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_GetSchemaColumns_Result>("Pr_GetSchemaColumns", objectNameParameter);
        }
    }
}
