/*
 * Lookup entity pairing a short id with a title, linked to the DataSource rows that use it. The
 * set starts empty, and [ScriptIgnore] hides it from JavaScriptSerializer output.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Services.Integration
{
    public class CommandType
    {
        public CommandType()
        {
            this.DataSources = new HashSet<DataSource>();
        }

        public short CommandTypeID { get; set; }
        public string Title { get; set; }

        #region Navigation Properties (Collections)

        [ScriptIgnore]
        public virtual ICollection<DataSource> DataSources { get; set; }

        #endregion Navigation Properties (Collections)
    }
}
