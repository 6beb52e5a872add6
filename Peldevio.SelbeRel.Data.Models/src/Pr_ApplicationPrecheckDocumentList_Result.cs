/*
 * Holds one document title with its type and mandatory flag, with no logic of its own.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ApplicationPrecheckDocumentList_Result
    {
        /// <summary>
        /// Nullable&lt;long&gt; here, though DocumentTypeID is a plain short in the application
        /// documents result.
        /// </summary>
        public Nullable<long> DocumentTypeID { get; set; }
        public string DocumentTitle { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt;, so null is a third state beside true and false.
        /// </summary>
        public Nullable<bool> IsMandatory { get; set; }
    }
}
