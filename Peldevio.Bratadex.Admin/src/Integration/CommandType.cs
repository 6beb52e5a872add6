/*
 * Entity for a command type, holding a short ID and a title, with the data sources that use it
 * kept internal and out of JSON.
 */
using System.Collections.Generic;


namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class CommandType
    {
        public CommandType()
        {
            this.DataSources = new HashSet<DataSource>();
        }

        public short CommandTypeID { get; set; }
        public string Title { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        internal virtual ICollection<DataSource> DataSources { get; set; }

    }
}
