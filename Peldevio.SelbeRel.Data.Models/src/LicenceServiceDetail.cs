/*
 * Entity linking a licence to a service type. It keeps the service type description in a column of
 * its own beside the ServiceType navigation, and it leaves the Licence back-reference out of JSON.
 */
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LicenceServiceDetail
    {
        public long LicenceServiceDetailID { get; set; }
        public long LicenceID { get; set; }
        public short ServiceTypeID { get; set; }
        public string ServiceTypeDescription { get; set; }

        public virtual ServiceType ServiceType { get; set; }
        [ScriptIgnore()]
        public virtual Licence Licence { get; set; }
    }
}
