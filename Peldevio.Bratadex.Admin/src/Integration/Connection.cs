/*
 * Entity for one connection: its connection string, auth settings, cancel flag and audit fields,
 * plus links to its connection type and to the data sources that use it. GetConnections reads
 * IsCancelled to leave cancelled connections out.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class Connection
    {
        public Connection()
        {
            this.DataSources = new HashSet<DataSource>();
        }

        public int ConnectionID { get; set; }
        public string ConnectionName { get; set; }
        public short ConnectionTypeID { get; set; }
        public string ConnectionString { get; set; }
        public short AuthTypeID { get; set; }
        public string AuthDomain { get; set; }
        public string AuthUser { get; set; }
        public string AuthPassword { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }

        /// <summary>
        /// Left out of JSON, so serializing a connection does not walk into its data sources, whose
        /// Connection link would lead back to this connection.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<DataSource> DataSources { get; set; }

        public virtual ConnectionType ConnectionType { get; set; }

    }
}
