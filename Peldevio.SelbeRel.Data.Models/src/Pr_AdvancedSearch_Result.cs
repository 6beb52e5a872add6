/*
 * Row shape returned by Pr_AdvancedSearch. OpenInNewWindow is a string here, not a bool.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_AdvancedSearch_Result
    {
        public long ID { get; set; }
        public string Description { get; set; }
        public string URL { get; set; }
        public string OpenInNewWindow { get; set; }
    }
}
