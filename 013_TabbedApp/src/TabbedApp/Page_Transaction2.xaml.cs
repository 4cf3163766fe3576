namespace TabbedApp
{
    /// <summary>
    /// Face-to-face transfer: the amount; the server's QR image then shows in Page_Scan.
    /// </summary>
    public partial class Page_Transaction2 : BaseContentPage
    {
        public Page_Transaction2(MyTransactionViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }
    }
}
