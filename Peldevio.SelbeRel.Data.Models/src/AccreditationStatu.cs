/*
 * A lookup row for accreditation status, with a title and a cancelled flag, plus the
 * accreditations that point to it.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    public partial class AccreditationStatu
    {
        public AccreditationStatu()
        {
            // Starts empty so the collection is never null on a new status.
            this.Accreditations = new HashSet<Accreditation>();
        }
    
        public short AccreditationStatusID { get; set; }
        public string Title { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// Accreditation.AccreditationStatu is serialized, so skipping this back-collection stops
        /// JavaScriptSerializer looping from status to accreditation and back.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Accreditation> Accreditations { get; set; }
    }
}
