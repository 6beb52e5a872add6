/*
 * A lookup row for association type, with a description, a cancelled flag and optional
 * source-system keys, plus the associations of that type.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    
    public partial class AssociationTypes
    {
        public AssociationTypes()
        {
            // Starts empty so the collection is never null on a new type.
            this.Associations = new HashSet<Associations>();
        }
    
        public short AssociationTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// Both keys are nullable shorts, so a type may have neither.
        /// </summary>
        public Nullable<short> OlasID { get; set; }
        public Nullable<short> LtpID { get; set; }
        
        /// <summary>
        /// Associations.Type is serialized, so this back-collection is skipped to avoid a loop.
        /// </summary>
        [ScriptIgnore]
        public virtual ICollection<Associations> Associations { get; set; }
    }
}
