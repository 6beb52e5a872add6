
/*
 * One workflow listing row: type, instance and item IDs, reference, description, assignee, member,
 * association and age.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
	//***************************************************************************
	public class Pr_NewRouteStatusViewGet_Result
	{
		public string ApplicationType { get; set; }
		public long WorkflowInstanceID { get; set; }
		/// <summary>
		/// CreatedDate is a string, so sorting or comparing it orders text, not time; Age is a
		/// nullable int.
		/// </summary>
		public string CreatedDate { get; set; }
		public long ItemID { get; set; }
		public string ReferenceNumber { get; set; }
		public string Description { get; set; }
		public string AssignedTo { get; set; }
		public Nullable<int> Age { get; set; }
		public string MemberName { get; set; }
		public string Association { get; set; }
	}
}
