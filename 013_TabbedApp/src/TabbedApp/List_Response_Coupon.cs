/*
 * Server reply carrying a SimpleInfoCoupon list and a NextPg flag.
 */
namespace TabbedApp
{
	public class List_Response_Coupon : BaseServerResponse
	{
		public bool NextPg { get; set; }

		/// <summary>
		/// Initialised empty, so a new instance starts with a non-null, zero-count list.
		/// </summary>
		public System.Collections.Generic.List<SimpleInfoCoupon> Coupons = new System.Collections.Generic.List<SimpleInfoCoupon> ();

	}
}
