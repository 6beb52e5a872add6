/*
 * View row for a user with a status, names, an email and optional profile document and office
 * location IDs. SecurityDatabase's single-user lookups require UserStatusID 1, and GetUsers omits
 * UserID 1.
 */
namespace Peldevio.Bratadex.Services.Security
{
    using System;

	public partial class Vw_User 
	{
		#region  public members

        		public System.Int64 UserID { get; set; }
		public System.Int16 UserStatusID { get; set; }
		public System.String LastName { get; set; }
		public System.String FirstName { get; set; }
		public System.String FullName { get; set; }
		public System.String KnownAs { get; set; }
		public System.String Email { get; set; }
		public System.Nullable<System.Int64> UserProfileDocID { get; set; }
		public System.Nullable<System.Int64> OfficeLocationID { get; set; }
		#endregion
	}
}
