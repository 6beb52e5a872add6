/*
 * A lookup row for identity document type, with a description, optional source-system keys and
 * flags, plus the members using it.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class IDType
    {
        public IDType()
        {
            // Starts empty so Members is never null on a new ID type.
            this.Members = new HashSet<VerifiedMember>();
        }
    
        public short IDTypeID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, like IsCancelled, so either can be unset as well as true or false.
        /// </summary>
        public Nullable<bool> IsForIndividual { get; set; }
        public Nullable<short> OlasID { get; set; }
        public Nullable<short> LtpsID { get; set; }
        public Nullable<bool> IsCancelled { get; set; }
    
        /// <summary>
        /// Not ScriptIgnore'd, so serializing an ID type writes out all its members.
        /// </summary>
        public virtual ICollection<VerifiedMember> Members { get; set; }
    }
}
