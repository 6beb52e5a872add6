/*
 * Entity describing one data source: the connection and command type it uses, its request query
 * and headers, response XSL, entity schema, cache settings, cancel flag and audit fields.
 */
namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class DataSource
    {
        public int DataSourceID { get; set; }
        public string DataSourceName { get; set; }
        public int ConnectionID { get; set; }
        public short CommandTypeID { get; set; }
        public string RequestQuery { get; set; }
        public string RequestHeaders { get; set; }
        public string ResponseXsl { get; set; }
        public string EntitySchema { get; set; }
        public bool IsCacheEnabled { get; set; }
        public int CacheMinutes { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }

        /// <summary>
        /// Both links are left out of JSON, so a serialized data source carries only the
        /// ConnectionID and CommandTypeID keys and not the related objects.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual CommandType CommandType { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        internal virtual Connection Connection { get; set; }

    }

}
