/*
 * Lookup entity for waypoint kinds, linked to many RouteNode entries; the constructor starts
 * RouteNodes as an empty set, so a new instance can take nodes without a null check.
 */
using System.Collections.Generic;

namespace Peldevio.SelbeRel.Data.Models
{
    public class WaypointType
    {
        public WaypointType()
        {
            RouteNodes = new HashSet<RouteNode>();
        }

        public short WaypointTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public long? OlasID { get; set; }
        public long? LtpsID { get; set; }

        public virtual ICollection<RouteNode> RouteNodes { get; set; }
    }
}
