/*
 * Row for one place: a description, an optional place type id and name, a status id and three
 * optional external ids.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_Places
    {
        public long PlaceID { get; set; }
        public string Description { get; set; }
        public short? PlaceTypeID { get; set; }
        public short PlaceStatusID { get; set; }
        public long? OlasID { get; set; }
        public long? LtpsID { get; set; }
        public long? PeldevioID { get; set; }
        public string PlaceType { get; set; }
    }
}
