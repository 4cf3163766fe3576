namespace TabbedApp
{
    /// <summary>
    /// Transfer by login id: the amount and the receiver's login id.
    /// </summary>
    public partial class Page_Transaction : BaseContentPage
    {
        public Page_Transaction(MyTransactionViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }
    }
}
