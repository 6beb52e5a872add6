/*
 * Maps a store type row, an ID and a description, to the locations of that type. JSON output
 * leaves out the location collection.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System.Collections.Generic;
    
    public partial class DocumentStoreType
    {
        public DocumentStoreType()
        {
            this.DocumentStoreLocations = new HashSet<DocumentStoreLocation>();
        }
    
        public short DocumentStoreTypeID { get; set; }
        public string Description { get; set; }
    
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<DocumentStoreLocation> DocumentStoreLocations { get; set; }
    }
}
