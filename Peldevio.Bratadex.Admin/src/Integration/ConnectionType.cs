/*
 * Entity for a connection type, holding an ID and a title, with its connections reachable only
 * inside the assembly and left out of JSON.
 */
using System.Collections.Generic;


namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class ConnectionType
    {
        public ConnectionType()
        {
            this.Connections = new HashSet<Connection>();
        }

        public short ConnectionTypeID { get; set; }
        public string Title { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        internal virtual ICollection<Connection> Connections { get; set; }

    }
}
