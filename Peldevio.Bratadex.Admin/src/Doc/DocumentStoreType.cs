/*
 * Store type lookup by short key. Its DocumentStoreLocations collection starts empty and is
 * internal, so other assemblies cannot reach it.
 */
namespace Peldevio.Bratadex.Admin.Doc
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
    
        internal virtual ICollection<DocumentStoreLocation> DocumentStoreLocations { get; set; }
    }
}
