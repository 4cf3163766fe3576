/*
 * Hosts the alarm-on screen the same way as the alarm-off page: a view model built from Navigation
 * and the Property is bound, loaded at construction, and given every toggled switch.
 */
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class AlarmOnPage : BaseContentPage
    {
        AlarmOnPageViewModel _vm;

        public AlarmOnPage(Property prop)
        {
            InitializeComponent();
            _vm = new AlarmOnPageViewModel(Navigation, prop);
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
