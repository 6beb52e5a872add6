/*
 * Gives Entity Framework access to the document database. Each DbSet queries one mapped table, and
 * each Pr_ method calls a stored procedure function import by name. Every wrapper turns its
 * arguments into ObjectParameters and sends a typed null for any value that is missing. It then
 * runs the procedure through the underlying ObjectContext. Wrappers returning ObjectResult yield
 * rows as strings or as the Pr_*_Result classes, while the two returning int pass back
 * ExecuteFunction's affected-row count. The model comes from designed metadata, so Code First
 * model building is blocked.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    using System.Data.Entity.Core.Objects;
    
    public partial class DocumentContext : DbContext
    {
        /// <summary>
        /// Reads the connection string named DocumentContext from the application config, and EF
        /// throws when that name is missing. The string has to carry the model metadata, because
        /// OnModelCreating below refuses Code First.
        /// </summary>
        public DocumentContext()
            : base("name=DocumentContext")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when it builds the model by Code First, which happens when the
            // connection string has no model metadata. Throwing here stops EF from inferring a
            // model from these classes in place of the designed mapping.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set queries one mapped entity type, and entities loaded through any of them stay
        /// tracked by this context until it is disposed.
        /// </summary>
        public virtual DbSet<DocumentMimeType> DocumentMimeTypes { get; set; }
        public virtual DbSet<Document> Documents { get; set; }
        public virtual DbSet<DocumentStore> DocumentStores { get; set; }
        public virtual DbSet<DocumentStoreLocation> DocumentStoreLocations { get; set; }
        public virtual DbSet<DocumentStoreType> DocumentStoreTypes { get; set; }
        public virtual DbSet<DocumentType> DocumentTypes { get; set; }
        public virtual DbSet<AuthType> AuthTypes { get; set; }
        public virtual DbSet<DocumentsUser> DocumentsUsers { get; set; }
        public virtual DbSet<DocumentEntity> DocumentEntities { get; set; }
        public virtual DbSet<DocumentQuestion> DocumentQuestions { get; set; }
        public virtual DbSet<DocumentTypeQuestion> DocumentTypeQuestions { get; set; }
        public virtual DbSet<ScanSessionDocument> ScanSessionDocuments { get; set; }
        public virtual DbSet<ScanSession> ScanSessions { get; set; }
    
        /// <summary>
        /// Sends several document IDs packed into one string, together with the target item, entity
        /// and copying user, and returns the procedure's rows as strings. The layout of the ID
        /// string is set by the procedure and is not checked here.
        /// </summary>
        public virtual ObjectResult<string> Pr_DocumentCopyMany(string documentIDs, Nullable<long> itemID, Nullable<int> entityID, Nullable<long> copiedByUserID)
        {
            // A null string becomes a parameter typed as string with no value, so the procedure
            // receives NULL and EF still knows the parameter's type. Every argument in the
            // wrappers below follows the same pattern: for example, itemID null gives a typed long
            // parameter with no value.
            var documentIDsParameter = documentIDs != null ?
                new ObjectParameter("DocumentIDs", documentIDs) :
                new ObjectParameter("DocumentIDs", typeof(string));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));
    
            var copiedByUserIDParameter = copiedByUserID.HasValue ?
                new ObjectParameter("CopiedByUserID", copiedByUserID) :
                new ObjectParameter("CopiedByUserID", typeof(long));
    
            // The function import name and each parameter name are matched against the model, so
            // renaming any of them breaks the call. ExecuteFunction runs the command at once, and
            // the ObjectResult streams its rows and can be enumerated only once, so copy it to a
            // list before reading it twice.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_DocumentCopyMany", documentIDsParameter, itemIDParameter, entityIDParameter, copiedByUserIDParameter);
        }
    
        /// <summary>
        /// Returns string rows for one entity and item. For example, Pr_DocumentTemplateDataGet(3,
        /// null) sends EntityID 3 and ItemID as NULL.
        /// </summary>
        public virtual ObjectResult<string> Pr_DocumentTemplateDataGet(Nullable<int> entityID, Nullable<long> itemID)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_DocumentTemplateDataGet", entityIDParameter, itemIDParameter);
        }
    
        /// <summary>
        /// Takes entityID as long, where most other wrappers here take int, so its function import
        /// declares that parameter type. A null resetQuestions is sent as a typed boolean NULL, and
        /// what NULL means is up to the procedure.
        /// </summary>
        public virtual ObjectResult<Pr_DocumentsAwaitingVerificationQuestionsResetAndGet_Result> Pr_DocumentsAwaitingVerificationQuestionsResetAndGet(Nullable<long> entityID, Nullable<long> itemID, Nullable<bool> resetQuestions)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(long));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            var resetQuestionsParameter = resetQuestions.HasValue ?
                new ObjectParameter("ResetQuestions", resetQuestions) :
                new ObjectParameter("ResetQuestions", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_DocumentsAwaitingVerificationQuestionsResetAndGet_Result>("Pr_DocumentsAwaitingVerificationQuestionsResetAndGet", entityIDParameter, itemIDParameter, resetQuestionsParameter);
        }
    
        /// <summary>
        /// Takes the same inputs as the reset variant but without the flag. Each row comes back as
        /// Pr_DocumentsAwaitingVerificationGet_Result, which holds only a document ID, type ID and
        /// description.
        /// </summary>
        public virtual ObjectResult<Pr_DocumentsAwaitingVerificationGet_Result> Pr_DocumentsAwaitingVerificationGet(Nullable<long> entityID, Nullable<long> itemID)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(long));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_DocumentsAwaitingVerificationGet_Result>("Pr_DocumentsAwaitingVerificationGet", entityIDParameter, itemIDParameter);
        }
    
        /// <summary>
        /// Sends the same fields a ScanSessionDocument row carries, plus the user ID, and returns
        /// the procedure's rows as strings. A null relatedFieldKey, like the nullable IDs, goes
        /// through as NULL.
        /// </summary>
        public virtual ObjectResult<string> Pr_ScanSessionCreateSingle(Nullable<int> entityID, Nullable<long> itemID, string relatedFieldKey, Nullable<short> documentTypeID, Nullable<long> documentID, Nullable<long> documentStoreLocationID, Nullable<long> userID)
        {
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            var relatedFieldKeyParameter = relatedFieldKey != null ?
                new ObjectParameter("RelatedFieldKey", relatedFieldKey) :
                new ObjectParameter("RelatedFieldKey", typeof(string));
    
            var documentTypeIDParameter = documentTypeID.HasValue ?
                new ObjectParameter("DocumentTypeID", documentTypeID) :
                new ObjectParameter("DocumentTypeID", typeof(short));
    
            var documentIDParameter = documentID.HasValue ?
                new ObjectParameter("DocumentID", documentID) :
                new ObjectParameter("DocumentID", typeof(long));
    
            var documentStoreLocationIDParameter = documentStoreLocationID.HasValue ?
                new ObjectParameter("DocumentStoreLocationID", documentStoreLocationID) :
                new ObjectParameter("DocumentStoreLocationID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("Pr_ScanSessionCreateSingle", entityIDParameter, itemIDParameter, relatedFieldKeyParameter, documentTypeIDParameter, documentIDParameter, documentStoreLocationIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// Uses the non-generic ExecuteFunction, which returns the affected-row count reported for
        /// the command rather than any rows.
        /// </summary>
        public virtual int Pr_DocumentIDUpdateEntity(Nullable<long> documentID, Nullable<int> entityID, Nullable<long> itemID, string relatedFieldKey, Nullable<long> userID)
        {
            var documentIDParameter = documentID.HasValue ?
                new ObjectParameter("DocumentID", documentID) :
                new ObjectParameter("DocumentID", typeof(long));
    
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));
    
            var itemIDParameter = itemID.HasValue ?
                new ObjectParameter("ItemID", itemID) :
                new ObjectParameter("ItemID", typeof(long));
    
            var relatedFieldKeyParameter = relatedFieldKey != null ?
                new ObjectParameter("RelatedFieldKey", relatedFieldKey) :
                new ObjectParameter("RelatedFieldKey", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_DocumentIDUpdateEntity", documentIDParameter, entityIDParameter, itemIDParameter, relatedFieldKeyParameter, userIDParameter);
        }
    
        /// <summary>
        /// questionPassed and comments are strings, matching the QuestionPassed and Comments fields
        /// on DocumentQuestion. The return value is the affected-row count, not the updated row.
        /// </summary>
        public virtual int Pr_DocumentQuestionUpdate(Nullable<long> documentQuestionID, Nullable<long> documentID, string questionPassed, Nullable<long> checkedByID, string comments)
        {
            var documentQuestionIDParameter = documentQuestionID.HasValue ?
                new ObjectParameter("DocumentQuestionID", documentQuestionID) :
                new ObjectParameter("DocumentQuestionID", typeof(long));
    
            var documentIDParameter = documentID.HasValue ?
                new ObjectParameter("DocumentID", documentID) :
                new ObjectParameter("DocumentID", typeof(long));
    
            var questionPassedParameter = questionPassed != null ?
                new ObjectParameter("QuestionPassed", questionPassed) :
                new ObjectParameter("QuestionPassed", typeof(string));
    
            var checkedByIDParameter = checkedByID.HasValue ?
                new ObjectParameter("CheckedByID", checkedByID) :
                new ObjectParameter("CheckedByID", typeof(long));
    
            var commentsParameter = comments != null ?
                new ObjectParameter("Comments", comments) :
                new ObjectParameter("Comments", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Pr_DocumentQuestionUpdate", documentQuestionIDParameter, documentIDParameter, questionPassedParameter, checkedByIDParameter, commentsParameter);
        }
    
        /// <summary>
        /// Returns the question rows for one document, with userID sent alongside. Each row is a
        /// Pr_DocumentVerificationQuestionsGet_Result.
        /// </summary>
        public virtual ObjectResult<Pr_DocumentVerificationQuestionsGet_Result> Pr_DocumentVerificationQuestionsGet(Nullable<long> documentID, Nullable<long> userID)
        {
            var documentIDParameter = documentID.HasValue ?
                new ObjectParameter("DocumentID", documentID) :
                new ObjectParameter("DocumentID", typeof(long));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_DocumentVerificationQuestionsGet_Result>("Pr_DocumentVerificationQuestionsGet", documentIDParameter, userIDParameter);
        }
    
        /// <summary>
        /// For example, Pr_DocumentsGet(42, null) sends DocumentID 42 with EntityID NULL, and how
        /// NULL filters is up to the procedure. Each row carries the same scalar columns as
        /// Document.
        /// </summary>
        public virtual ObjectResult<Pr_DocumentsGet_Result> Pr_DocumentsGet(Nullable<long> documentID, Nullable<int> entityID)
        {
            var documentIDParameter = documentID.HasValue ?
                new ObjectParameter("DocumentID", documentID) :
                new ObjectParameter("DocumentID", typeof(long));
    
            var entityIDParameter = entityID.HasValue ?
                new ObjectParameter("EntityID", entityID) :
                new ObjectParameter("EntityID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Pr_DocumentsGet_Result>("Pr_DocumentsGet", documentIDParameter, entityIDParameter);
        }
    }
}
