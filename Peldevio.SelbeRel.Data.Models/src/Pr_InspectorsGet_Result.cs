/*
 * Holds one inspector row with the division type, province, name, cancelled flag and ID.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_InspectorsGet_Result
    {
        public short DivisionTypeID { get; set; }
        public short ProvinceID { get; set; }
        public string Name { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// The lower-case id is the inspector's long key; other results name the same kind of value
        /// InspectorID.
        /// </summary>
        public long id { get; set; }
    }
}
