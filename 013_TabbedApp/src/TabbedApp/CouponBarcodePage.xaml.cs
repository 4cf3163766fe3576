namespace TabbedApp
{
    /// <summary>
    /// A coupon's barcode, for the cashier to scan.
    /// </summary>
    public partial class CouponBarcodePage : BaseContentPage
    {
        public CouponBarcodePage(CouponDetail.Coupon coupon)
        {
            InitializeComponent();
            var vm = new CouponBarcodeViewModel();
            vm.Init(coupon);
            BindingContext = vm;
        }
    }
}
