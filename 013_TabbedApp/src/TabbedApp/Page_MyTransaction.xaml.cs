namespace TabbedApp
{
    /// <summary>
    /// The wallet's transfer menu: by login id or face to face.
    /// </summary>
    public partial class Page_MyTransaction : BaseContentPage
    {
        public Page_MyTransaction(MyTransactionViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }
    }
}
