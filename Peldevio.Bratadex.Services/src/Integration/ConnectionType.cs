/*
 * Lookup entity pairing a short id with a title, linked to its Connection rows. The set starts
 * empty, and [ScriptIgnore] keeps it out of JavaScriptSerializer output.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Services.Integration
{
    public class ConnectionType
    {
        public ConnectionType()
        {
            this.Connections = new HashSet<Connection>();
        }

        public short ConnectionTypeID { get; set; }
        public string Title { get; set; }

        #region Navigation Properties (Collections)

        [ScriptIgnore]
        public virtual ICollection<Connection> Connections { get; set; }

        #endregion Navigation Properties (Collections)
    }
}
