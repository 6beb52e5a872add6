
/*
 * Holds a region within a province, with nullable clerk, assessor and adjudication-region links, a
 * location name and address, and its related associations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Data.Entity.Spatial;
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
	//***********************************************************************
	public class Region
	{
		public Region()
		{
			// Starting Associations as an empty set lets code add to a new Region without a null
			// check.
			this.Associations = new HashSet<Associations>();
		}

		public long RegionID { get; set; }

		public short ProvinceID { get; set; }
		public string Description { get; set; }
		public bool IsCancelled { get; set; }
		public Nullable<long> PaymentClerkUserID { get; set; }

        public Nullable<long> RegistryClerkUserID { get; set; }

        public Nullable<long> AdjudicationRegionID { get; set; }


        /// <summary>
        /// JavaScriptSerializer skips Province and Associations, so serialising a Region writes
        /// only its own values and IDs, not those related objects.
        /// </summary>
        [ScriptIgnore]
		public virtual Province Province { get; set; }

		[ScriptIgnore]
		public virtual ICollection<Associations> Associations { get; set; }

        public Nullable<long> AssessorUserID { get; set; }
        public string LocationName { get; set; }
        public string LocationAddress { get; set; }
    }
}
