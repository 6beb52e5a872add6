/*
 * Maps an entity row: its name, table, key, view, data table and folder prefix names, a cancel
 * flag, and the users linked to it.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System.Collections.Generic;
    
    public partial class DocumentEntity
    {
        public DocumentEntity()
        {
            this.Users = new HashSet<DocumentsUser>();
        }
    
        public int EntityID { get; set; }
        public string EntityName { get; set; }
        public string EntityTableName { get; set; }
        public string EntityKey { get; set; }
        public string EntityViewName { get; set; }
        public string FolderPrefix { get; set; }
        public bool IsCancelled { get; set; }
        public string EntityDataTableName { get; set; }
    
        /// <summary>
        /// Skipped by JSON output. DocumentsUser.Entity is serialized and points back here, so
        /// serializing both sides would loop.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<DocumentsUser> Users { get; set; }
    }
}
