namespace TabbedApp
{
    public class CouponDetail
    {
        /// <summary>
        /// A coupon the user holds; its barcode is what the cashier scans.
        /// </summary>
        public class Coupon
        {
            public string Barcode;
        }
    }
}
