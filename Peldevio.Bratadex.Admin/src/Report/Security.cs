/*
 * Pairs a report definition with a role ID, holding only the two keys and a link to the
 * definition.
 */
namespace Peldevio.Bratadex.Admin.Report
{
    public partial class Security
    {
        public long ReportDefinitionID { get; set; }
        public short RoleID { get; set; }

        public virtual ReportDefinition ReportDefinition { get; set; }
    }
}
