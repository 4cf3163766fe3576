/*
 * Shows one ticket's details by binding the page to a TicketInfoViewModel built from the module
 * and ticket ids. Loading starts only on the first appearance, so coming back to this page from
 * another page does not fetch again.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp.TicketApp
{
    public partial class TicketInfoPage : BaseContentPage
    {
        TicketInfoViewModel _vm;
        
        bool IsFirstTime = true;

        public TicketInfoPage(long ModId, long TicketId)
        {
            InitializeComponent();                      
                        
            _vm = new TicketInfoViewModel(this.Navigation, ModId, TicketId);
            BindingContext = _vm;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        
            if (IsFirstTime)
            {
                IsFirstTime = false;
                // LoadAsync is async void, so OnAppearing returns while the request is still
                // running.
                _vm.LoadAsync();
            }
        }
    }
}
