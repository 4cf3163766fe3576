/*
 * Hosts the alarm-off screen: it binds a view model built from this page's Navigation and the
 * chosen Property, starts its load at construction, and passes each toggled switch to it.
 */
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class AlarmOffPage : BaseContentPage
    {
        AlarmOffPageViewModel _vm;

        public AlarmOffPage(Property prop)
        {
            InitializeComponent();
            _vm = new AlarmOffPageViewModel(Navigation, prop);
            BindingContext = _vm;
            _vm.LoadAsync();
            NavigationPage.SetBackButtonTitle(this, "");
        }

        void OnToggled(object sender, ToggledEventArgs e)
        {
            _vm.StatusChanged(sender);
        }
    }
}
