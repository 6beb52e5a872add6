
/*
 * One association with its ID, its name and two nullable counts; use ?? 0 when summing, because
 * null plus a number gives null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
	//***************************************************************************
	public class Pr_RouteAssociationSummary_Result
	{
		public long AssociationID { get; set; }
		public string AssociationName { get; set; }
		public Nullable<int> TotalMembers { get; set; }
		public Nullable<int> NumberLicencesLinkedToRoute { get; set; }
	}

}
