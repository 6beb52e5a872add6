namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class PlaceType
    {
        /// <summary>
        /// Places is not marked ScriptIgnore, so serialising a PlaceType pulls in every place and
        /// their types again.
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
    
        public virtual ICollection<Place> Places { get; set; }
    }
}
