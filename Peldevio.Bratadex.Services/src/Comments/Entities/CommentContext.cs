/*
 * Entity Framework context for the comments store. It exposes the comment and user sets and three
 * wrappers that call stored functions to create, update and delete comments. Each wrapper turns
 * its arguments into named ObjectParameters, using a typed null for any missing value, and runs
 * the function through the underlying ObjectContext. The create call yields one nullable long, and
 * the update and delete calls each yield one nullable bool.
 */
namespace Peldevio.Bratadex.Services.Comments.Entities
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using Peldevio.Bratadex.Admin.Crm;
    
    public class CommentContext : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework require a connection string called
        /// CommentContext in configuration and fail if it is missing; that entry also supplies the
        /// model metadata.
        /// </summary>
        public CommentContext()
            : base("name=CommentContext")
        {
        }
    
        /// <summary>
        /// Throwing here stops Entity Framework from building a model from the classes by
        /// convention, so the mapping must come from the metadata named in the connection string.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Comment> Comments { get; set; }
        public virtual DbSet<CommentsUser> CommentsUsers { get; set; }
    
        public virtual ObjectResult<Nullable<bool>> Pr_CommentUpdate(Nullable<long> commentID, string comment, string commentByUserName)
        {
            // A missing value still gets a parameter, built from its CLR type only, so the
            // function receives a database null of the right type instead of lacking the argument.
            var commentIDParameter = commentID.HasValue ?
                new ObjectParameter("CommentID", commentID) :
                new ObjectParameter("CommentID", typeof(long));
    
            var commentParameter = comment != null ?
                new ObjectParameter("Comment", comment) :
                new ObjectParameter("Comment", typeof(string));
    
            var commentByUserNameParameter = commentByUserName != null ?
                new ObjectParameter("CommentByUserName", commentByUserName) :
                new ObjectParameter("CommentByUserName", typeof(string));
    
            // The function is found by name among the model's function imports. The returned
            // ObjectResult reads rows as it is enumerated and can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("Pr_CommentUpdate", commentIDParameter, commentParameter, commentByUserNameParameter);
        }
    
        public virtual ObjectResult<Nullable<bool>> Pr_CommentDelete(Nullable<long> commentID, string commentByUserName)
        {
            var commentIDParameter = commentID.HasValue ?
                new ObjectParameter("CommentID", commentID) :
                new ObjectParameter("CommentID", typeof(long));
    
            var commentByUserNameParameter = commentByUserName != null ?
                new ObjectParameter("CommentByUserName", commentByUserName) :
                new ObjectParameter("CommentByUserName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("Pr_CommentDelete", commentIDParameter, commentByUserNameParameter);
        }
    
        /// <summary>
        /// EntityID and ItemID are sent as separate parameters, so the stored function receives
        /// both the entity kind and the item the comment is attached to.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> Pr_CommentCreate(Nullable<int> entityID, Nullable<long> itemID, string comment, string commentByUserName)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            var commentParameter = comment != null ?
                new ObjectParameter("Comment", comment) :
                new ObjectParameter("Comment", typeof(string));
    
            var commentByUserNameParameter = commentByUserName != null ?
                new ObjectParameter("CommentByUserName", commentByUserName) :
                new ObjectParameter("CommentByUserName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("Pr_CommentCreate", entityIDParameter, itemIDParameter, commentParameter, commentByUserNameParameter);
        }
    }
}
