/*
 * An Entity Framework database-first context that maps two stored procedures. OnModelCreating
 * throws, so the model must come from the mapping metadata named in the connection string. Each
 * wrapper turns its arguments into ObjectParameters, passing a typed null when an argument is
 * missing. One procedure returns only a count; the other returns rows mapped onto
 * Pr_PerformanceStatisticsGet_Result.
 */
namespace Peldevio.Bratadex.Services.Performance.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public class PerformanceContext : DbContext
    {
        /// <summary>
        /// With the "name=" form, EF requires this entry in the configuration file and throws if it
        /// is missing. It never treats the text as a database name.
        /// </summary>
        public PerformanceContext()
            : base("name=PerformanceContext")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF raises this when the context runs in Code First mode, which happens when the
            // named connection string lacks model metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual int Pr_PerformanceHistoryCreate(Nullable<long> performanceMeasureID, Nullable<long> userID, Nullable<int> entityID, Nullable<long> itemID, Nullable<long> createdByID)
        {
            // If an argument is null, the parameter is built with its type alone. The procedure
            // then receives a NULL of that type, for example when no performanceMeasureID is
            // given.
            var performanceMeasureIDParameter = performanceMeasureID.HasValue ?
                new ObjectParameter("PerformanceMeasureID", performanceMeasureID) :
                new ObjectParameter("PerformanceMeasureID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            var createdByIDParameter = createdByID.HasValue ?
                new ObjectParameter("CreatedByID", createdByID) :
                new ObjectParameter("CreatedByID", typeof(long));
    
            // The non-generic ExecuteFunction returns the affected-row count reported by the
            // command, not an identifier of the created row.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_PerformanceHistoryCreate", performanceMeasureIDParameter, userIDParameter, entityIDParameter, itemIDParameter, createdByIDParameter);
        }
    
        /// <summary>
        /// An ObjectResult reads its rows lazily and can be enumerated only once. A second pass
        /// throws, so materialize it, for example with ToList, if the rows are needed again.
        /// </summary>
        public virtual ObjectResult<Pr_PerformanceStatisticsGet_Result> Pr_PerformanceStatisticsGet(Nullable<long> userID, Nullable<long> roleID, string groupBy, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var roleIDParameter = roleID.HasValue ?
                new ObjectParameter("RoleID", roleID) :
                new ObjectParameter("RoleID", typeof(long));
    
            // Strings are not Nullable<T>, so a reference null check takes the place of HasValue.
            var groupByParameter = groupBy != null ?
                new ObjectParameter("GroupBy", groupBy) :
                new ObjectParameter("GroupBy", typeof(string));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("DateFrom", dateFrom) :
                new ObjectParameter("DateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("DateTo", dateTo) :
                new ObjectParameter("DateTo", typeof(System.DateTime));
    
            // Columns are mapped by name onto Pr_PerformanceStatisticsGet_Result, so a renamed
            // procedure column makes reading the results throw.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_PerformanceStatisticsGet_Result>("Pr_PerformanceStatisticsGet", userIDParameter, roleIDParameter, groupByParameter, dateFromParameter, dateToParameter);
        }
    }
}
