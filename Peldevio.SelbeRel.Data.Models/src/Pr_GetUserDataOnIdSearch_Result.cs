/*
 * Holds one text row from an ID search with four string columns and no logic.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_GetUserDataOnIdSearch_Result
    {
        public string OldorNew { get; set; }
        public string Source { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
    }
}
