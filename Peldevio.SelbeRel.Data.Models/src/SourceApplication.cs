/*
 * A source application entry made of a short id, a description and a cancelled flag.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class SourceApplication
    {
        public short SourceApplicationID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    }
}
