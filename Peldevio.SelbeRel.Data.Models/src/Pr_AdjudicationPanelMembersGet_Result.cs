/*
 * Row shape that holds a single UserID column.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_AdjudicationPanelMembersGet_Result
    {
        public long UserID { get; set; }
    }
}
