/*
 * Pairs a long key and a text value with a short document type id.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class SimpleDocument
    {
        /// <summary>
        /// All three values must be given at construction, but the public setters still let them
        /// change afterwards.
        /// </summary>
        public SimpleDocument(long key, string value, short documentTypeID)
        {
            this.Key = key;
            this.Value = value;
            this.DocumentTypeID = documentTypeID;
        }

        public long Key { get; set; }
        public string Value { get; set; }
        public short DocumentTypeID { get; set; }
    }
}
