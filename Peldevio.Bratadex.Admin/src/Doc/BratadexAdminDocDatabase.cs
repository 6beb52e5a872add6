/*
 * Read helpers over the document context: each instance hands a new context to the generic
 * Database base. Each method pulls one whole table into a list with no filter or order.
 */
using Peldevio.Bratadex.ComponentModel;

using System.Collections.Generic;
using System.Linq;

namespace Peldevio.Bratadex.Admin.Doc
{
    public class BratadexAdminDocDatabase : Database<BratadexAdminDocContext>
    {
        public BratadexAdminDocDatabase() : base(new BratadexAdminDocContext())
        {
        }

        public IEnumerable<DocumentStoreType> GetStoreTypes()
        {
            // Returns every row unfiltered; Select adds nothing.
            return Context.DocumentStoreTypes.Select(r => r).ToList();
        }

        /// <summary>
        /// Related rows aren't loaded, because there is no Include and lazy loading is off on the
        /// context.
        /// </summary>
        public IEnumerable<Document> GetDocuments()
        {
            return Context.Documents.Select(r => r).ToList();
        }

        public IEnumerable<DocumentMimeType> GetMimeTypes()
        {
            return Context.DocumentMimeTypes.Select(r => r).ToList();
        }
    }
}
