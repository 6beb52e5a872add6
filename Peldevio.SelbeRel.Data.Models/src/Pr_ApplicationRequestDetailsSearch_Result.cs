/*
 * Gives each application request search result row a settable IsSelected flag.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_ApplicationRequestDetailsSearch_Result
    {
        public bool IsSelected { get; set; }
    }
}
