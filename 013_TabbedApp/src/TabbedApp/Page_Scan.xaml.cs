namespace TabbedApp
{
    /// <summary>
    /// The face-to-face transfer's QR image, shown modally for the other side to scan.
    /// </summary>
    public partial class Page_Scan : BaseContentPage
    {
        public Page_Scan(MyTransactionViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }
    }
}
