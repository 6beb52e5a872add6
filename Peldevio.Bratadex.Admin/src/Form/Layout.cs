/*
 * Entity for a layout holding its Html and three script blocks, with the data sources it uses as
 * LayoutDataSource rows.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Form
{
    public partial class Layout
    {
        public Layout()
        {
            // Starts as an empty set so that adding sources never meets a null collection.
            this.LayoutDataSources = new HashSet<LayoutDataSource>();
        }
    
        public long LayoutID { get; set; }
        public string Title { get; set; }
        public string Html { get; set; }
        public string ScriptUi { get; set; }
        public string ScriptValidation { get; set; }
        public string ScriptEvents { get; set; }
    
        public virtual ICollection<LayoutDataSource> LayoutDataSources { get; set; }
    }
}
