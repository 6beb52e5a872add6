/*
 * Maps an authentication type row, an ID and a title, to the store locations that use it. JSON
 * output skips that collection, because each DocumentStoreLocation already points back here.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System.Collections.Generic;
    
    public partial class AuthType
    {
        public AuthType()
        {
            this.DocumentStoreLocations = new HashSet<DocumentStoreLocation>();
        }
    
        public short AuthTypeID { get; set; }
        public string Title { get; set; }
    
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<DocumentStoreLocation> DocumentStoreLocations { get; set; }
    }
}
