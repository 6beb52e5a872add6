namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class PlaceType
    {
        /// <summary>
        /// Places is marked ScriptIgnore, so serialising a PlaceType or a Place does not walk from
        /// the type back into its places.
        /// </summary>
        public PlaceType()
        {
            this.Places = new HashSet<Place>();
        }
    
        public short PlaceTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public Nullable<long> OlasID { get; set; }
        public Nullable<long> LtpsID { get; set; }
    
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Place> Places { get; set; }
    }
}
