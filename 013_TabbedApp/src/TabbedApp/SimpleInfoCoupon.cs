/*
 * Plain data holder for one coupon's text, pricing, quantity, date and receipt fields, with no
 * logic of its own.
 */
namespace TabbedApp
{
	public class SimpleInfoCoupon
	{
		public long Id { get; set; }

		public string Nm { get; set; }

		public string DescpShort { get; set; }

		public string Img { get; set; }

		public string OfferText { get; set; }

		public ListingType ListType { get; set; }

		public enum_CouponType CouponTyp { get; set; }

		public enum_DiscountType DisTyp { get; set; }

		/// <summary>
		/// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
		/// </summary>
		public System.DateTime DRedeem { get; set; }

		public string RcptNo { get; set; }

		public string Disclaimer { get; set; }

		/// <summary>
		/// The price fields are decimals that default to zero, and nothing here keeps them
		/// consistent with one another.
		/// </summary>
		public decimal OrigPrice { get; set; }

		public decimal DisAmt { get; set; }

		public decimal DisPercent { get; set; }

		public decimal DisedPrice { get; set; }

		public int QtyBuy { get; set; }

		public int QtyFree { get; set; }

		public System.DateTime DStart { get; set; }

		public System.DateTime DEnd { get; set; }

		public string DescpDtl { get; set; }

		public string TermsAgmt { get; set; }

		/// <summary>
		/// Independent of OfferText; setting one leaves the other unchanged.
		/// </summary>
		public string OfferTxt { get; set; }

		public bool RcptReqd { get; set; }

		public string RcptNm { get; set; }

		public string Barcode { get; set; }
	}
}
