/*
 * Entity for a report server. Its Url and ServiceFileName form the SOAP endpoint, and AuthDomain,
 * AuthUser and AuthPassword become the network credentials that ReportGenerator.Render sends.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
namespace Peldevio.Bratadex.Services.Reports
{
    public class ReportServer
    {
        public ReportServer()
        {
            ReportDefinitions = new HashSet<ReportDefinition>();
        }
        
        public int ReportServerID { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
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
        /// Appended to Url after a '/' to make the execution service address.
        /// </summary>
        public string ServiceFileName { get; set; }
        /// <summary>
        /// Ignored in JSON so a server does not serialize its definitions, which point back to it.
        /// </summary>
        [ScriptIgnore]
        public virtual ICollection<ReportDefinition> ReportDefinitions { get; set; }
    }
}
