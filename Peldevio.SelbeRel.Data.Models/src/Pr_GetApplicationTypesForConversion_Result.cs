/*
 * Holds one application type with its title and the application request detail and reference it
 * belongs to.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_GetApplicationTypesForConversion_Result
    {
        public short ApplicationRequestTypeID { get; set; }
        public string Title { get; set; }
        public long ApplicationRequestDetailID { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
