
/*
 * One precheck document entry: a nullable type ID, a title and a mandatory flag that may be null
 * as well as true or false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
	//***************************************************************************
	public class Pr_PrecheckDocumentListGet_Result
	{
		public Nullable<long> DocumentTypeID { get; set; }
		public string DocumentTitle { get; set; }
		public Nullable<bool> IsMandatory { get; set; }
	}
}
