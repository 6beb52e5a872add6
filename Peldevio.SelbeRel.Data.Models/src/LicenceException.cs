/*
 * Entity for one text exception tied to a licence by LicenceID. Its Licence back-reference is left
 * out of JSON.
 */
using System;
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LicenceException
    {
        public long LicenceExceptionID { get; set; }
        public long LicenceID { get; set; }
        public string Exception { get; set; }

        [ScriptIgnore()]
        public virtual Licence Licence { get; set; }
    }
}
