/*
 * A generic repository base wraps one Entity Framework 6 DbContext. It turns off proxy creation
 * and can set the command timeout. Reads go through Get and GetByID, while Insert, Update and
 * Attach only stage changes until Save is called. Save<TEntity> and SaveEntity instead look up an
 * existing row, copy values onto it or onto a newly created entity, and save at once.
 * Save<TEntity> gets its key names from GetKeyMembers. The one-argument Insert and Update
 * overloads upper-case string properties first. Disposing the repository disposes the context.
 */
#nullable disable
using Peldevio;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Peldevio.Bratadex.ComponentModel
{
    /// <summary>
    /// The new() constraint lets the parameterless constructor build its own context. Every
    /// constructor path ends up owning the context, which Dispose(true) disposes.
    /// </summary>
    public abstract class Database<TContext> : IDisposable where TContext : DbContext, new()
    {
        public readonly long NewID = -1;

        protected Database()
            : this(new TContext())
        {

        }
        protected Database(TContext context)
            : this(context, null)
        {

        }
        /// <summary>
        /// Proxy creation is switched off for every instance, so Create() and queries return plain
        /// entity classes. A null timeout leaves the provider default in place. Otherwise the
        /// value, in seconds, is set on the underlying ObjectContext.
        /// </summary>
        protected Database(TContext context, int? commandTimeout)
        {
            Context = context;
            ProxyCreationEnabled = false;

            if (commandTimeout.HasValue)
            {
                var adapter = (IObjectContextAdapter)context;

                var objectContext = adapter.ObjectContext;
                objectContext.CommandTimeout = commandTimeout.Value;
            }
        }

        public TContext Context { get; private set; }
        /// <summary>
        /// GetKeyMembers reads the conceptual model metadata through this state manager's
        /// MetadataWorkspace.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectStateManager ContextStateManager => ((IObjectContextAdapter)Context).ObjectContext.ObjectStateManager;
        public bool ProxyCreationEnabled
        {
            get { return Context.Configuration.ProxyCreationEnabled; }
            set { Context.Configuration.ProxyCreationEnabled = value; }
        }

        public void Save()
        {
            try
            {
                Context.SaveChanges();
            }
            catch (Exception ex)
            {
                // The full exception text is logged with a timestamp through Trace. The bare throw
                // then rethrows the same exception with its stack trace intact.
                Trace.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} DATABASE ERROR --> {ex.ToStringComplete()}");
                throw;
            }
        }
        /// <summary>
        /// This is an upsert that saves immediately. For example, an entity whose keys are
        /// OrderId=5 and Line=2 leads to Find(5, 2). If nothing is found, a fresh instance from
        /// Create() is added, and SetValues copies the passed entity's scalar values onto whichever
        /// target was chosen.
        /// </summary>
        public void Save<TEntity>(TEntity entity)
            where TEntity : class
        {
            var dbSet = GetDbSet<TEntity>();
            var entry = Context.Entry(entity);
            var keyMembers = GetKeyMembers(entity);
            // Every key member's value goes to the lookup, in key order, so composite keys are found too.
            var target = dbSet.Find(keyMembers.Select(k => entry.Property(k).CurrentValue).ToArray());

            if (target == null)
            {
                target = dbSet.Add(dbSet.Create());
            }

            DbEntityEntry<TEntity> dbEntry = Context.Entry(target);
            dbEntry.CurrentValues.SetValues(entity);
            Context.SaveChanges();
        }

        /// <summary>
        /// This is the untyped counterpart of Save&lt;TEntity&gt;. Calls go through dynamic so the
        /// non-generic Set(Type) can be used with the value's runtime type. The caller supplies the
        /// key, and the state is forced to Modified for an existing row or Added for a new one.
        /// </summary>
        public void SaveEntity(dynamic value, dynamic primaryId)
        {
            var valueType = value.GetType();
            var entityState = EntityState.Modified;
            DbEntityEntry targetEntry = Context.Entry(value);

            if (targetEntry == null)
            {
                throw new Exception("Error occured while accessing current entry.");
            }

            try
            {
                // Check whether the model is not already attached.
                dynamic target = (Context as dynamic).Set(valueType).Find(primaryId);

                // If the target result is null, so current action is create and not update the record.
                if (target == null)
                {
                    // Change the state of entity into create or add value.
                    entityState = EntityState.Added;

                    // Create or add the value.
                    target = (Context as dynamic).Set(valueType).Create();

                    (Context as dynamic).Set(valueType).Add(target);
                }

                // Get all the type properties and assigned all the properties values.
                dynamic targetEntity = (Context as dynamic).Entry(target);

                // Values are copied by property name from the passed value's entry. The value must
                // therefore expose every property the target entity type has.
                foreach (var name in targetEntity.CurrentValues.PropertyNames)
                {
                    targetEntity.Property(name).CurrentValue = targetEntry.Property(name).CurrentValue;
                }

                // Set the entity state modifed.
                targetEntity.State = entityState;

                // Save all changes.
                Context.SaveChanges();
            }
            catch (Exception ex)
            {
                // When the message mentions an inner exception and there is one, the inner message
                // is logged instead, so a wrapped save failure shows its cause.
                Trace.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} DATABASE ENTITY ERROR --> {(ex.Message.ToLower().Contains("inner exception") && ex.InnerException != null ? ex.InnerException.Message : ex.Message)}");
                // The exception is rethrown after logging, so callers still see the failure.
                throw;
            }
        }

        public TEntity GetByID<TEntity>(object id)
            where TEntity : class
        {
            // Find checks entities already tracked by the context before querying, and returns
            // null when no row has this key.
            return GetDbSet<TEntity>().Find(id);
        }
        public string[] GetKeyMembers<TEntity>(TEntity entity)
            where TEntity : class
        {
            var entityName = entity.GetType().Name;
            var metaData = ContextStateManager.MetadataWorkspace.GetItems<System.Data.Entity.Core.Metadata.Edm.EntityType>(System.Data.Entity.Core.Metadata.Edm.DataSpace.CSpace);
            // Returns null when the model holds no conceptual entity types at all, rather than
            // returning an empty array.
            if (metaData != null && metaData.Count > 0)
            {
                // Keys are matched only against the conceptual type named "Model." plus the
                // runtime class name, so an entity in another model namespace yields an empty
                // array, and the lookup in Save then throws.
                var members = metaData.Where(e => e.FullName.Equals("Model." + entityName)).SelectMany(e => e.KeyMembers).Select(e => e.Name);
                return members.ToArray();
            }
            else
                return null;
        }
        public IEnumerable<TEntity> Get<TEntity>(Expression<Func<TEntity, bool>> filter = null, Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null, string includeProperties = "")
            where TEntity : class
        {
            IQueryable<TEntity> query = GetDbSet<TEntity>();

            if (filter != null)
            {
                query = query.Where(filter);
            }

            // Include paths are separated by commas, and empty segments are dropped. For example,
            // "Lines,Lines.Product" adds two Include calls, while the default empty string adds
            // none.
            query = includeProperties.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Aggregate(query, (current, includeProperty) => current.Include(includeProperty));

            // ToList runs the query immediately, so callers get materialized results rather than a
            // deferred query.
            return orderBy != null ? orderBy(query).ToList() : query.ToList();
        }

        public void Insert<TEntity>(TEntity entity)
            where TEntity : class
        {
            // This overload always upper-cases strings. Add only stages the entity, so nothing
            // reaches the database until Save.
            ChangeToUpperCase(entity);
            GetDbSet<TEntity>().Add(entity);
        }
        public void Insert<TEntity>(TEntity entity, bool changeToUppercase)
            where TEntity : class
        {
            // Passing false keeps string values exactly as given.
            if (changeToUppercase) { ChangeToUpperCase(entity); }
            GetDbSet<TEntity>().Add(entity);
        }

        public void Update<TEntity>(TEntity entityToUpdate)
            where TEntity : class
        {
            ChangeToUpperCase(entityToUpdate);
            GetDbSet<TEntity>().Attach(entityToUpdate);
            // Marking the whole entry Modified causes every mapped column to be written on the
            // next Save, not just the changed ones.
            Context.Entry(entityToUpdate).State = EntityState.Modified;
        }
        public void Update<TEntity>(TEntity entityToUpdate, bool changeToUppercase)
            where TEntity : class
        {
            if (changeToUppercase) { ChangeToUpperCase(entityToUpdate); }
            GetDbSet<TEntity>().Attach(entityToUpdate);
            Context.Entry(entityToUpdate).State = EntityState.Modified;
        }
        public void Attach<TEntity>(TEntity entity)
            where TEntity : class
        {
            // Only a detached entity is attached, so calling this on an already tracked entity
            // does nothing.
            if (Context.Entry(entity).State == EntityState.Detached)
            {
                GetDbSet<TEntity>().Attach(entity);
            }
        }

        private DbSet<TEntity> GetDbSet<TEntity>()
            where TEntity : class
        {
            return Context.Set<TEntity>();
        }

        private bool _disposed;
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // The finalizer passes false, which skips disposing the context because it may
                // already have been finalized.
                if (disposing)
                {
                    Context.Dispose();
                }
            }
            this._disposed = true;
        }
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed once managed cleanup has run.
            GC.SuppressFinalize(this);
        }
        ~Database()
        {
            Dispose(false);
        }
        public void ChangeToUpperCase<T>(T entityObject)
        {
            // Reflection uses the compile-time type T, not the runtime type. String properties
            // declared only on a subclass passed as its base type are left unchanged.
            PropertyInfo[] properties = typeof(T).GetProperties();

            foreach (PropertyInfo info in properties)
            {
                object value = typeof(T).GetProperty(info.Name).GetValue(entityObject, null);
                if (info.PropertyType == typeof(string) && value != null)
                {
                    // ToUpper uses the current culture, so "abc" becomes "ABC". Null strings are
                    // skipped by the check above.
                    string upperString = Convert.ToString(value).ToUpper();
                    info.SetValue(entityObject, upperString, null);
                }
            }
        }
    }
}
