/*
 * Link row joining a layout to a data source ID.
 */
namespace Peldevio.Bratadex.Admin.Form
{
    public partial class LayoutDataSource
    {
        public long LayoutID { get; set; }
        public int DataSourceID { get; set; }
    
        public virtual Layout Layout { get; set; }
    }
}
