/*
 * Lookup row of a status title and a cancellation flag. Its licences collection starts empty and
 * is ignored in JSON, so a serialised licence's Status does not list licences.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LicenceStatus
    {
        public LicenceStatus()
        {
            this.Licences = new HashSet<Licence>();
        }

        public short LicenceStatusID { get; set; }
        public string Title { get; set; }
        public bool IsCancelled { get; set; }

        [ScriptIgnore()]
        public virtual ICollection<Licence> Licences { get; set; }
    }
}
