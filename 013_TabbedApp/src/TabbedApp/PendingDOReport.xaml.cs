using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// A branch's pending delivery slots as a report: each meal with its option and quantity.
    /// </summary>
    public partial class PendingDOReport : BaseContentPage
    {
        PendingDOViewModel _vm;
        bool IsFirstTime = true;
        public PendingDOReport(long ModId, long BrchId, string Name)
        {
            InitializeComponent();
            _vm = new PendingDOViewModel(this.Navigation, ModId, BrchId);
            this.BindingContext = _vm;
            this.Title = Name;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirstTime)
            {
                IsFirstTime = false;
                _vm.LoadAsync();
            }
        }
    }
}
