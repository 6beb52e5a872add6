/*
 * Lookup entity pairing a short id with a title. Its Connections set starts empty, and
 * [ScriptIgnore] keeps it out of JavaScriptSerializer output, so serializing a Connection stops at
 * its AuthType.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Services.Integration
{
    public class AuthType
    {
        public AuthType()
        {
            this.Connections = new HashSet<Connection>();
        }

        public short AuthTypeID { get; set; }
        public string Title { get; set; }

        #region Navigation Properties (Collections)

        [ScriptIgnore]
        public virtual ICollection<Connection> Connections { get; set; }

        #endregion Navigation Properties (Collections)
    }
}
