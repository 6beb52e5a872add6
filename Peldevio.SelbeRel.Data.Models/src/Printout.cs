
/*
 * Two printout shapes: the create result carries only a verification token string, while the
 * lookup row holds the full record with that token, the printer's ID and name, the print time and
 * a test-print flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peldevio.SelbeRel.Data.Models
{
	//***************************************************************************
	public class Pr_PrintoutCreate_Result
	{
		public string VerificationToken { get; set; }
	}

	//***************************************************************************
	public class Pr_PrintoutGetByToken_Result
	{
		public long PrintoutID { get; set; }
		public int EntityID { get; set; }
		public long ItemID { get; set; }
		public short PrintoutTypeID { get; set; }
		public long PrintedByID { get; set; }
		public System.DateTime DatePrinted { get; set; }
		public string VerificationToken { get; set; }
		public bool IsTestPrint { get; set; }
		public string PrintedByName { get; set; }
	}
}
