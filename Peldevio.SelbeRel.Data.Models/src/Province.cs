/*
 * Lookup row of a province description and a cancellation flag. Its three collections each start
 * as an empty HashSet and are each left out of JSON, so serialising a province writes only its
 * three scalar properties.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    
    public partial class Province
    {
        public Province()
        {
            this.AdjudicationDetails = new HashSet<AdjudicationDetail>();
            this.GazetteDetails = new HashSet<GazetteDetail>();
            this.Regions = new HashSet<Region>();
        }
    
        public short ProvinceID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    
        [ScriptIgnore()]
        public virtual ICollection<AdjudicationDetail> AdjudicationDetails { get; set; }
        [ScriptIgnore()]
        public virtual ICollection<GazetteDetail> GazetteDetails { get; set; }
        [ScriptIgnore()]
        public virtual ICollection<Region> Regions { get; set; }
    }
}
