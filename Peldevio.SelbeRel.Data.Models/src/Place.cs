/*
 * Entity for a place, with a description, a type, a status, a code, optional coordinates and a
 * parent place ID. The routes that start or end at a place and its route nodes are held in three
 * collections. Each collection starts empty and is left out of JSON, while PlaceType is still
 * serialised.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    
    public partial class Place
    {
        public Place()
        {
            this.DestinationRoutes = new HashSet<Route>();
            this.OriginRoutes = new HashSet<Route>();
            this.RouteNodes = new HashSet<RouteNode>();
        }
    
        public long PlaceID { get; set; }
        public string Description { get; set; }
        public Nullable<short> PlaceTypeID { get; set; }
        public short PlaceStatusID { get; set; }
        /// <summary>
        /// OlasID, LtpsID and PeldevioID hold this place's key in each external system, and any of
        /// them may be null.
        /// </summary>
        public Nullable<long> OlasID { get; set; }
        public Nullable<long> LtpsID { get; set; }
        public Nullable<long> PeldevioID { get; set; }
        public string PlaceCode { get; set; }
        /// <summary>
        /// Latitude and Longitude are nullable one by one, so code must not assume that one is set
        /// because the other is.
        /// </summary>
        public Nullable<double> Latitude { get; set; }
        public Nullable<double> Longitude { get; set; }
        /// <summary>
        /// Only the parent's ID is held; this class has no navigation property to the parent place.
        /// </summary>
        public Nullable<long> ParentPlaceID { get; set; }
    
        [ScriptIgnore()]
        public virtual ICollection<Route> DestinationRoutes { get; set; }
        [ScriptIgnore()]
        public virtual ICollection<Route> OriginRoutes { get; set; }
        public virtual PlaceType PlaceType { get; set; }
        [ScriptIgnore()]
        public virtual ICollection<RouteNode> RouteNodes { get; set; }
    }
}
