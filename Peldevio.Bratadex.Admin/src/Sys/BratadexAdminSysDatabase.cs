/*
 * Reads rows through its own BratadexAdminSysContext: active entities sorted by EntityName,
 * authentication types, SMS delivery methods, and the column list of a named database object.
 * GetAuthenticationTypes and GetAuthTypes run the same query. The count overloads apply Take after
 * any sorting, so GetEntities(5) gives the first five active entities by name, while
 * GetAuthTypes(5) gives whichever five rows the database returns first.
 */
namespace Peldevio.Bratadex.Admin.Sys
{
    using System.Collections.Generic;
    using System.Linq;
    using Peldevio.Bratadex.ComponentModel;

    public class BratadexAdminSysDatabase : Database<BratadexAdminSysContext>
    {
        public BratadexAdminSysDatabase()
            : base(new BratadexAdminSysContext())
        { }

        public IEnumerable<Entity> GetEntities()
        {
            return this.Context.Entities.Where(item => item.IsCancelled == false).OrderBy(item => item.EntityName).ToList();
        }

        public IEnumerable<Entity> GetEntities(int count)
        {
            return this.Context.Entities.Where(item => item.IsCancelled == false).OrderBy(item => item.EntityName).Take(count).ToList();
        }

        public IEnumerable<AuthType> GetAuthenticationTypes()
        {
            return this.Context.AuthTypes.Select(item => item).ToList();
        }

        public IEnumerable<AuthType> GetAuthenticationTypes(int count)
        {
            return this.Context.AuthTypes.Select(item => item).Take(count).ToList();
        }

        public IEnumerable<AuthType> GetAuthTypes()
        {
            return this.Context.AuthTypes.Select(item => item).ToList();
        }

        public IEnumerable<AuthType> GetAuthTypes(int count)
        {
            return this.Context.AuthTypes.Select(item => item).Take(count).ToList();
        }

        public IEnumerable<SmsDeliveryMethod> GetSmsDeliveryMethod()
        {
            return this.Context.SmsDeliveryMethods.Select(item => item).ToList();
        }

        public IEnumerable<object> GetObjectColumns(string objectName)
        {
            // The stored procedure's ObjectResult is returned as IEnumerable<object>, each item a
            // Pr_GetSchemaColumns_Result, and it can be enumerated only once.
            return Context.Pr_GetSchemaColumns(objectName);
        }
    }
}
