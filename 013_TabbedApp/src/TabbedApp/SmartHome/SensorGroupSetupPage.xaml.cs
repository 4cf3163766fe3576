/*
 * Shows the property's sensor groups: binds a SensorGroupSetupViewModel built from this page's
 * Navigation and starts its load at construction.
 */
using TabbedApp.ViewModels;
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class SensorGroupSetupPage : BaseContentPage
    {
        public SensorGroupSetupPage()
        {
            InitializeComponent();
            var vm = new SensorGroupSetupViewModel(Navigation);
            BindingContext = vm;
            vm.LoadAsync();
            NavigationPage.SetBackButtonTitle(this, "");
        }
    }
}
