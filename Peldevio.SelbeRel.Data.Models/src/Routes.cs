
/*
 * Defines a route with its nodes, its status and type lookups, and a route search row. Route,
 * RouteStatus and RouteType create their collections empty in their constructors, so a new object
 * has no null set. The ScriptIgnore marks stop JavaScriptSerializer from following a route's
 * nodes, status or type back to their routes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Spatial;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web.Script.Serialization;


namespace Peldevio.SelbeRel.Data.Models
{
	//***********************************************************************
	public class Route
	{
		/// <summary>
		/// All three collections start as empty HashSets, so Add works on a new Route straight
		/// away.
		/// </summary>
		public Route()
		{
			this.Associations = new HashSet<Associations>();
			this.Licences = new HashSet<Licence>();
			this.RouteNodes = new HashSet<RouteNode>();
		}

		public long RouteID { get; set; }
		public short RouteTypeID { get; set; }
		public string RouteName { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Both place IDs are nullable, and the Origin and Destination objects below can be null
		/// when no place is set.
		/// </summary>
		public Nullable<long> OriginPlaceID { get; set; }
		public Nullable<long> DestinationPlaceID { get; set; }
		public string NationalRouteNumber { get; set; }
		public string BoardRouteNumber { get; set; }
		public Nullable<double> RouteLength { get; set; }
		public short RouteStatusID { get; set; }
		public string ReferenceNumber { get; set; }
		public Nullable<long> OlasID { get; set; }
		public Nullable<long> LtpsID { get; set; }
		public Nullable<long> PeldevioID { get; set; }
		public Nullable<long> ProvinceID { get; set; }
		public Nullable<long> TimeTableDocumentID { get; set; }
		public Nullable<long> FareScheduleDocumentID { get; set; }
		public bool IsChecked { get; set; }
		/// <summary>
		/// The flag and its nullable short probability are separate values, and nothing here keeps
		/// the two consistent.
		/// </summary>
		public bool IsPotentialIncorrectRouteChange { get; set; }
		public Nullable<short> IsPotentialIncorrectRouteChangeProbability { get; set; }

		/// <summary>
		/// These four references are included in JSON output; being virtual lets Entity Framework
		/// proxies override them to load on access.
		/// </summary>
		public virtual RouteStatus Status { get; set; }
		public virtual Place Destination { get; set; }
		public virtual Place Origin { get; set; }
		public virtual RouteType RouteType { get; set; }

		/// <summary>
		/// Associations and Licences are left out of JSON so a route's output does not pull in
		/// every linked association or licence; RouteNodes is still written.
		/// </summary>
		[ScriptIgnore]
		public virtual ICollection<Associations> Associations { get; set; }

		[ScriptIgnore]
		public virtual ICollection<Licence> Licences { get; set; }
		public virtual ICollection<RouteNode> RouteNodes { get; set; }
	}

	//***********************************************************************
	public class RouteNode
	{
		public long RouteNodeID { get; set; }
		public long RouteID { get; set; }
		public long PlaceID { get; set; }
		public short WaypointTypeID { get; set; }
		/// <summary>
		/// Node order must come from sorting on Sequence, because the HashSet that Route creates
		/// keeps no order.
		/// </summary>
		public int Sequence { get; set; }
		/// <summary>
		/// DistanceFromOrigin is nullable, so a node can have a Sequence without any distance.
		/// </summary>
		public Nullable<double> DistanceFromOrigin { get; set; }

		public virtual WaypointType WaypointType { get; set; }
		public virtual Place Place { get; set; }

		/// <summary>
		/// Hidden from JSON so serialising Route.RouteNodes does not lead from each node back to
		/// its route and loop forever.
		/// </summary>
		[ScriptIgnore]
		public virtual Route Route { get; set; }
	}

	//***********************************************************************
	public class RouteStatus
	{
		public RouteStatus()
		{
			// Routes starts empty, and ScriptIgnore on it keeps a status written inside a route
			// from listing routes again.
			this.Routes = new HashSet<Route>();
		}

		public short RouteStatusID { get; set; }
		public string Title { get; set; }
		public bool IsCancelled { get; set; }

		[ScriptIgnore]
		public virtual ICollection<Route> Routes { get; set; }
	}

	//***********************************************************************
	public class RouteType
	{
		public RouteType()
		{
			this.Routes = new HashSet<Route>();
		}

		public short RouteTypeID { get; set; }
		public string Description { get; set; }
        public bool IsCancelled { get; set; }

		/// <summary>
		/// Hidden like RouteStatus's, so serialising a route does not walk from its type back into
		/// the routes.
		/// </summary>
		[ScriptIgnore]
		public virtual ICollection<Route> Routes { get; set; }

	}

	//***********************************************************************
	public class Pr_RouteSearch_Result
	{
		public long RouteID { get; set; }
		public string ReferenceNumber { get; set; }
		public short RouteTypeID { get; set; }
		public string RouteName { get; set; }
		/// <summary>
		/// The description is named RouteDescription here, not Description as on Route, so mapping
		/// between the two types must rename it.
		/// </summary>
		public string RouteDescription { get; set; }
		public Nullable<long> OriginPlaceID { get; set; }
		public Nullable<long> DestinationPlaceID { get; set; }
		public string NationalRouteNumber { get; set; }
		public string BoardRouteNumber { get; set; }
		public Nullable<double> RouteLength { get; set; }
		public short RouteStatusID { get; set; }
		public Nullable<long> OlasID { get; set; }
		public Nullable<long> LtpsID { get; set; }
		public Nullable<long> PeldevioID { get; set; }
		public string RouteOrigin { get; set; }
		public string RouteDestination { get; set; }
		public string AssociationName { get; set; }
		public Nullable<long> TimeTableDocumentID { get; set; }
		public Nullable<long> FareScheduleDocumentID { get; set; }
		/// <summary>
		/// LinkedToVerifiedLicence is an int, not a bool, so it must be compared with a number,
		/// such as != 0, before it can be treated as true or false.
		/// </summary>
		public int LinkedToVerifiedLicence { get; set; }
	}
}
