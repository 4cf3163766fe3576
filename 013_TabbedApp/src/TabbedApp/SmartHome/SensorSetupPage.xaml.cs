/*
 * Binds a SensorSetupViewModel to this page and calls LoadSensorAsycn once, at construction, not
 * on each appearance.
 */
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class SensorSetupPage : BaseContentPage
    {
        public SensorSetupPage()
        {
            InitializeComponent();
            var vm = new SensorSetupViewModel(Navigation);
            BindingContext = vm;
            vm.LoadSensorAsycn();
            NavigationPage.SetBackButtonTitle(this, "");
        }
    }
}
