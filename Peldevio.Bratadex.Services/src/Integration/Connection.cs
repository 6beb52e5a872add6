/*
 * Holds a connection string and its credentials, typed by ConnectionType and AuthType, along with
 * creation and update stamps and an IsCancelled flag. Its two type records are serialized with it,
 * while [ScriptIgnore] leaves out the DataSources that point back at it.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Services.Integration
{
    public class Connection
    {
        public Connection()
        {
            // Starting with an empty set lets callers add data sources straight away, without a
            // null check.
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
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }
        public bool IsCancelled { get; set; }

        #region Navigation Properties (References)

        public virtual AuthType AuthType { get; set; }

        #endregion Navigation Properties (References)

        #region Navigation Properties (Collections)

        [ScriptIgnore]
        public virtual ICollection<DataSource> DataSources { get; set; }
        /// <summary>
        /// This is a single reference even though it sits in the collections region, and it is not
        /// marked [ScriptIgnore], so it is serialized along with the connection.
        /// </summary>
        public virtual ConnectionType ConnectionType { get; set; }

        #endregion Navigation Properties (Collections)
    }
}
