/*
 * Keeps document records for an entity item and moves their file content to and from a store
 * location, which is either a SharePoint list reached through SPListService or a SQL table reached
 * through stored procedures. UploadFile finds or creates the record, saves it so it has an ID,
 * then hands the bytes to Upload; GetDocumentObject loads the record with its location and mime
 * type and hands it to Download. Both store paths build the SharePoint folder name from the
 * entity's FolderPrefix and the item ID. Deletion only flags the record as cancelled, and
 * GetDocuments hides flagged records. The rest wraps scan-session, verification-question and
 * settings procedures.
 */
using Peldevio.Bratadex.ComponentModel;
using Peldevio.Bratadex.Services.Audits;
using Peldevio.Bratadex.Services.Documents.Entities;
using Peldevio.Bratadex.Services.SharePoint;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Peldevio.Bratadex.Services.Documents
{
    public class DocumentsDatabase : Database<DocumentContext>
    {
        /// <summary>
        /// Fallback type that GetDocumentMimeType returns when the caller's content type has no row
        /// of its own.
        /// </summary>
        private const string DefaultMimeType = "application/octet-stream";
        /// <summary>
        /// Item IDs above zero are zero-padded to this many digits in folder names.
        /// </summary>
        private const int ItemNumberWidth = 7;

        public DocumentsDatabase() : base(new DocumentContext()) { }

        /// <summary>
        /// Throws for an unknown location or an unsupported mime type before anything is written.
        /// If the upload to the store fails, the exception reaches the caller and no audit entry is
        /// written.
        /// </summary>
        public Document UploadFile(long uploadedByID, string uploadedByUserName, long documentID, int entityID, long itemID,
            short documentTypeID, long documentStoreLocationID, string fileName, string contentType, byte[] content)
        {
            DocumentStoreLocation location = GetDocumentStoreLocation(documentStoreLocationID);
            if (location == null)
            {
                throw new ArgumentOutOfRangeException("documentStoreLocationID", "Invalid document store location ID");
            }

            DocumentMimeType mimeType = GetDocumentMimeType(contentType);
            if (mimeType == null)
            {
                throw new ArgumentOutOfRangeException("contentType", "The file mime type is not supported by the file store.");
            }

            Document document;

            // A positive documentID picks that record among the item's uncancelled documents.
            // Otherwise a record is reused when its Description equals the file name, ignoring
            // case, and its type and location also match.
            if (documentID > 0)
            {
                document = GetDocuments(entityID, itemID).FirstOrDefault(d => d.DocumentID == documentID);
            }
            else
            {
                document = GetDocuments(entityID, itemID).FirstOrDefault(d => d.Description.ToLower() == fileName.ToLower()
					&& d.DocumentTypeID == documentTypeID && d.DocumentStoreLocationID == documentStoreLocationID);
			}


            if (document != null)  //Previous upload session exist
            {
                document.UpdatedByID = uploadedByID;
                document.UpdatedDate = DateTime.Now;
                document.Description = fileName;
                document.DocumentMimeTypeID = mimeType.DocumentMimeTypeID;

                // The record is saved before the content goes to the store. Passing false means a
                // failed store write leaves this existing record in place.
                Update(document);
                Save();

                Upload(document, uploadedByUserName, content, false);
            }
            else //First time upload or user selected another existing document
            {
                // A new record is created only when documentID is NewID (-1). Any other ID that finds no
                // document creates nothing, and the method returns null. The audit entry below is
                // still written.
                if (documentID == NewID)
                {
                    DocumentType docType = GetDocumentType(documentTypeID);

                    document = new Document()
                    {
                        IsCancelled = false,
                        CreatedByID = uploadedByID,
                        CreatedDate = DateTime.Now,
                        EntityID = entityID,
                        ItemID = itemID,
                        DocumentTypeID = documentTypeID,
                        DocumentStoreLocationID = location.DocumentStoreLocationID,
                        DocumentMimeTypeID = mimeType.DocumentMimeTypeID,
                        Title = docType.Description,
                        Description = fileName,
                        UpdatedByID = uploadedByID,
                        UpdatedDate = DateTime.Now
                    };

                    // Insert and Save must come first so the record has a DocumentID, which the
                    // SQL store procedure takes as a parameter. Passing true lets Upload cancel
                    // the record again if the store write fails.
                    Insert(document);
                    Save();
                    Upload(document, uploadedByUserName, content, true);
                }
            }
            //Write to audit entry
            AuditsDatabase auditDatabase = new AuditsDatabase();
            auditDatabase.WriteEntry(uploadedByID, "Application", "Updated", "Uploaded document " + fileName, false, false, entityID, itemID);

            return document;
        }

        public Document GetDocument(long documentID)
        {
            return GetByID<Document>(documentID);
        }

        public IEnumerable<DocumentStore> GetDocumentStores(long documentID)
        {
            return Context.DocumentStores.Include("Document").Where(q => q.DocumentID == documentID);
        }

        public void UpdateDocumentItemID(long updatedByID, long entityID, long oldItemID, long newItemID)
        {
            // Only the first matching document decides whether a folder is renamed. The SQL update
            // below still moves every row for the entity and old item, including cancelled ones.
            // If nothing matches, the method returns before any change.
            Document document = Get<Document>(d => (d.EntityID == entityID && d.ItemID == oldItemID), null, "DocumentStoreLocation").FirstOrDefault();
            if (document == null) { return; }
            if (document.DocumentStoreLocation.DocumentStoreTypeID == 1)
            {
                DocumentStoreLocation documentStoreLocation = document.DocumentStoreLocation;
                DocumentEntity entity = GetDocumentEntity(entityID);
                string oldFolderName = GetFolderName(entity, oldItemID);
                string newFolderName = GetFolderName(entity, newItemID);
                // AuthTypeID 1 uses the parameterless service constructor; any other value passes
                // the location's stored user, password and domain as a NetworkCredential.
                using (SPListService service = documentStoreLocation.AuthTypeID == 1 ? new SPListService() :
                    new SPListService(new NetworkCredential(documentStoreLocation.AuthUser, documentStoreLocation.AuthPassword, documentStoreLocation.AuthDomain)))
                {
                    // The folder is renamed before the table is updated, so a failed rename throws
                    // and leaves ItemID unchanged in SQL.
                    service.RenameFolder(documentStoreLocation.ConnectionString, oldFolderName, newFolderName);
                }
            }

            // Update Doc table in SQL Server
            Context.Database.ExecuteSqlCommand("UPDATE Doc.Documents SET ItemID=@p0, UpdatedByID=@p1, UpdatedDate=GETDATE() WHERE EntityID=@p2 AND ItemID=@p3", newItemID, updatedByID, entityID, oldItemID);
        }

        /// <summary>
        /// Soft delete: the row stays and IsCancelled hides it from GetDocuments. Returns null on
        /// success and a message string when the ID is not found, so callers must test for null
        /// rather than catch an exception.
        /// </summary>
        public string Delete(long deletedByID, long documentID)
        {
            Document document = GetDocument(documentID);
            if (document == null)
            {
                return "Document does not exist";
            }

            document.IsCancelled = true;
            document.UpdatedByID = deletedByID;
            document.UpdatedDate = DateTime.Now;

            Update(document);
            Save();
            return null;
        }

        public IEnumerable<Document> GetDocuments(int entityID, long itemID)
        {
            // An itemID of -1 drops the item filter and returns every uncancelled document of the
            // entity. The result is a deferred query, so it runs when enumerated.
            return Context.Documents.Include("UserCreatedBy").Include("UserUpdatedBy").Include("DocumentMimeType")
                .Where(q => q.EntityID == entityID && (itemID != -1 ? q.ItemID == itemID : true) && !q.IsCancelled);
        }

        public KeyValuePair<long, string> CopyDocuments(long userID,  string sourceDocumentIDs, int targetEntityID, long targetItemID)
        {
            KeyValuePair<long, string> result;

            try
            {
                // The IDs are passed as a single string to the procedure, and only its first
                // returned value is read.
                string response = Context.Pr_DocumentCopyMany(sourceDocumentIDs, targetItemID, targetEntityID, userID).First();

                // A response other than "1" still yields key 1, with the response text after
                // "Error: ". Only an exception yields key 0, carrying the inner exception's
                // message when there is one.
                if (response != "1")
                    result = new KeyValuePair<long, string>(1, "Error: " + response);
                else
                    result = new KeyValuePair<long, string>(1, "Success");
            }
            catch(Exception ex)
            {
                result = new KeyValuePair<long, string>(0, (ex.InnerException ?? ex).Message);
            }

            return result;
        }

        public FileObject GetDocumentObject(long documentID)
        {
            // Both includes are needed because Download reads the store location and the mime type
            // from the record.
            Document document = Context.Documents.Where(d => d.DocumentID == documentID)
                .Include("DocumentStoreLocation").Include("DocumentMimeType")
                .FirstOrDefault();

            return document == null ? null : this.Download(document);
        }

        public DocumentType GetDocumentType(long documentTypeID)
        {
            return Context.DocumentTypes.Where(d => d.DocumentTypeID == documentTypeID).FirstOrDefault();
        }

        public XElement GetDocumentTemplateData(int entityID, long itemID)
        {
            // If the procedure returns no row, Parse receives null and throws.
            return XElement.Parse(Context.Pr_DocumentTemplateDataGet(entityID, itemID).FirstOrDefault());
        }

        #region Private Members

        DocumentEntity GetDocumentEntity(long entityID)
        {
            return GetByID<DocumentEntity>(entityID);
        }

        DocumentStoreLocation GetDocumentStoreLocation(long documentStoreLocationID)
        {
            return Context.DocumentStoreLocations.Where(l => l.DocumentStoreLocationID == documentStoreLocationID).FirstOrDefault();
        }

        /// <summary>
        /// Fetches the row for the requested type together with the default row. An exact match
        /// wins and stops the loop; otherwise the default row is kept. For example, "image/png"
        /// returns its own row if one exists, else the "application/octet-stream" row. If neither
        /// exists, the result is null and UploadFile rejects the upload.
        /// </summary>
        DocumentMimeType GetDocumentMimeType(string fileMimeType)
        {
            DocumentMimeType result = null;

            IQueryable<DocumentMimeType> types = Context.DocumentMimeTypes.Where(m => (m.MimeType == fileMimeType) ||
                                                                                      (m.MimeType == DefaultMimeType));
            foreach (var m in types)
            {
                if (m.MimeType == fileMimeType)
                {
                    result = m;
                    break;
                }
                else
                {
                    result = m;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads doc.DocumentMimeType and doc.DocumentStoreLocation, so both must be reachable from
        /// the record. A store type matching neither case writes nothing and raises no error.
        /// </summary>
        void Upload(Document doc, string uploadedByUserName, byte[] content, bool isNewDocument)
        {
            string fileName = doc.Description;
            string ext = Path.GetExtension(fileName);
            string mimeType = doc.DocumentMimeType.MimeType;

            DocumentStoreLocation location = doc.DocumentStoreLocation;
            try
            {
                switch ((DocumentStoreTypeEnum)location.DocumentStoreTypeID)
                {
                    case DocumentStoreTypeEnum.SharePoint2010:
                        using (SPListService service = location.AuthTypeID == 1 ? new SPListService() :
                            new SPListService(new NetworkCredential(location.AuthUser, location.AuthPassword, location.AuthDomain)))
                        {
                            // The "Uploaded By" field is sent only when a user name is given; a
                            // blank or whitespace name uses the overload without extra fields.
                            if (!string.IsNullOrWhiteSpace(uploadedByUserName))
                            {
                                service.Upload(location.ConnectionString, GetFolderName(doc.EntityID, doc.ItemID),
                                    fileName, content, new Dictionary<string, string> { { "Uploaded By", uploadedByUserName } });
                            }
                            else
                            {
                                service.Upload(location.ConnectionString, GetFolderName(doc.EntityID, doc.ItemID),
                                    fileName, content);
                            }

                        }
                        break;
                    case DocumentStoreTypeEnum.SQL:
                        // The whole file goes to Doc.Pr_DocumentStoreCreate as one BLOB, with its
                        // byte length as @Size and the extension taken from the file name, for
                        // example ".pdf" from "report.pdf".
                        using (SqlConnection cn = new SqlConnection(location.ConnectionString))
                        {
                            cn.Open();
                            SqlCommand cmd = new SqlCommand("Doc.Pr_DocumentStoreCreate", cn);
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.Parameters.Add(new SqlParameter("@DocumentID", doc.DocumentID));
                            cmd.Parameters.Add(new SqlParameter("@ContentBLOB", content));
                            cmd.Parameters.Add(new SqlParameter("@MimeType", mimeType));
                            cmd.Parameters.Add(new SqlParameter("@Size", content.Length));
                            cmd.Parameters.Add(new SqlParameter("@Name", fileName));
                            cmd.Parameters.Add(new SqlParameter("@Ext", ext));
                            cmd.ExecuteNonQuery();
                        }
                        break;
                }
            }
            catch (Exception)
            {
                //Delete the document just created for this upload; a replaced document keeps its content
                if (isNewDocument)
                {
                    // The new record is flagged as cancelled under its creator's ID, so it
                    // disappears from GetDocuments. The rethrow below then passes the original
                    // error to the caller.
                    this.Delete(doc.CreatedByID, doc.DocumentID);
                }
                //Re-throw it up so the client know that upload has failed
                throw;
            }
        }

        FileObject Download(Document doc)
        {
            // Content starts as an empty array, so a missing SQL row or an unmatched store type
            // still returns an object with Length 0 rather than null content.
            FileObject result = new FileObject()
            {
                ID = doc.DocumentID,
                Name = doc.Description,
                Extension = Path.GetExtension(doc.Description),
                MimeType = doc.DocumentMimeType.MimeType,
                Content = new byte[0],
                Length = 0
            };

            DocumentStoreLocation location = doc.DocumentStoreLocation;
            switch ((DocumentStoreTypeEnum)location.DocumentStoreTypeID)
            {
                case DocumentStoreTypeEnum.SharePoint2010:
                    using (SPListService service = location.AuthTypeID == 1 ? new SPListService() :
                           new SPListService(new NetworkCredential(location.AuthUser, location.AuthPassword, location.AuthDomain)))
                    {
                        string siteUrl = location.ConnectionString;
                        string folderName = GetFolderName(doc.EntityID, doc.ItemID);
                        string fileName = result.Name;
                        result.Content = service.Download(siteUrl, folderName, fileName);
                        // Only the SharePoint path sets Uri; it joins the site URL, folder and
                        // file name with slashes.
                        result.Uri = siteUrl + "/" + folderName + "/" + fileName;
                    }
                    break;
                case DocumentStoreTypeEnum.SQL:
                    using (SqlConnection cn = new SqlConnection(location.ConnectionString))
                    {
                        cn.Open();
                        SqlCommand cmd = new SqlCommand("Doc.Pr_DocumentStoreGet", cn);
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter("@DocumentID", doc.DocumentID));
                        // CloseConnection closes the connection when the reader is disposed. Only
                        // the first row's ContentBLOB is read.
                        using (var reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                        {
                            if (reader.Read())
                            {
                                result.Content = (byte[])reader["ContentBLOB"];
                            }
                        }
                    }
                    break;
            }
            result.Length = result.Content.LongLength;
            return result;
        }

        string GetFolderName(long entityID, long itemID)
        {
            DocumentEntity entity = GetDocumentEntity(entityID);
            return GetFolderName(entity, itemID);
        }

        /// <summary>
        /// For itemID 42 the number becomes "0000042" after the entity's FolderPrefix. Zero and
        /// negative IDs such as -1 keep their plain text without padding. IDs longer than seven
        /// digits keep their full length, because PadLeft only adds characters.
        /// </summary>
        private static string GetFolderName(DocumentEntity entity, long itemID)
        {
            string itemNo = itemID.ToString();
            if (itemID > 0)
            {
                itemNo = itemNo.PadLeft(ItemNumberWidth, '0');
            }
            return entity.FolderPrefix + itemNo;
        }
        #endregion

        public string GetSysSetting(string settingName)
        {
            // Passes the name as a SQL parameter to the scalar function and returns its first
            // value, or null when no row comes back.
            return Context.Database.SqlQuery<string>("SELECT System.Fn_GetSettingValue(@SettingName)",
                                         new SqlParameter("@SettingName", settingName)).FirstOrDefault();
        }
   
        public void UpdateDocumentTitle(long documentId, string documentTitle, long updatedById)
        {
            // The values bind by position: @p0 is documentId, @p1 the title and @p2 updatedById,
            // so their order in the argument list must match the SQL text.
            Context.Database.ExecuteSqlCommand("UPDATE Doc.Documents SET Title=@p1, UpdatedByID=@p2, UpdatedDate=GETDATE() WHERE DocumentID=@p0", documentId, documentTitle, updatedById);
        }

        public string GetUserNameByUserID(int userID)
        {
            DocumentsUser result = Context.DocumentsUsers.FirstOrDefault(a => a.UserID == userID);

            // An unknown user gives an empty string rather than null.
            return result == null ? "" : result.FullName;
            
        }

        public string CreateScanSession(int entityID, long itemID, string relatedFieldKey, short documentTypeID, long? documentID, long documentStoreLocationID, long userID)
        {
            // Returns the first value the procedure yields, or null when it yields none.
            return Context.Pr_ScanSessionCreateSingle(entityID, itemID, relatedFieldKey, documentTypeID, documentID, documentStoreLocationID, userID).FirstOrDefault();
        }

        public ScanSession GetScanSession(string scanToken)
        {
            // Loads the session's creator, its documents and each document's type in one query, so
            // callers can read them without further lookups.
            return Context.ScanSessions.Include("CreatedBy").Include("Documents").Include("Documents.DocumentType")
                .Where(a => a.ScanToken == scanToken).FirstOrDefault();
        }

        public List<DocumentTypeQuestion> GetDocumentTypeQuestions()
        {
            return Context.DocumentTypeQuestions.Where(a => !a.IsCancelled).ToList();
        }

        public List<Pr_DocumentsAwaitingVerificationGet_Result> GetDocumentsAwaitingVerification(long entityID, long itemID)
        {
            return Context.Pr_DocumentsAwaitingVerificationGet(entityID, itemID).ToList();
        }

        public List<Pr_DocumentsAwaitingVerificationQuestionsResetAndGet_Result> GetDocumentsAwaitingVerificationQuestionsResetAndGet(long entityID, long itemID, bool resetQuestions)
        {
            return Context.Pr_DocumentsAwaitingVerificationQuestionsResetAndGet(entityID, itemID, resetQuestions).ToList();
        }

        /// <summary>
        /// Sends one procedure call per row, with no batching and no transaction, so an error
        /// partway leaves earlier rows already updated.
        /// </summary>
        public void UpdateDocumentQuestions(List<Pr_DocumentsAwaitingVerificationQuestionsResetAndGet_Result> questions, long userID)
        {
            foreach (var q in questions)
            {
                Context.Pr_DocumentQuestionUpdate(q.DocumentQuestionID, q.DocumentID, q.QuestionPassed, userID, q.Comments);
            }
        }

        /// <summary>
        /// Uses the same update procedure as the overload above, taking the same fields from the
        /// other result type.
        /// </summary>
        public void UpdateDocumentQuestions(List<Pr_DocumentVerificationQuestionsGet_Result> questions, long userID)
        {
            foreach (var q in questions)
            {
                Context.Pr_DocumentQuestionUpdate(q.DocumentQuestionID, q.DocumentID, q.QuestionPassed, userID, q.Comments);
            }
        }

        public List<Pr_DocumentVerificationQuestionsGet_Result> GetDocumentQuestions(long documentID, long userID)
        {
            return Context.Pr_DocumentVerificationQuestionsGet(documentID, userID).ToList();
        }
	}
}
