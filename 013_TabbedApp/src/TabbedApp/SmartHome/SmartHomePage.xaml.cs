/*
 * Shows one smart-home module: the view model is built once per page, connected on every
 * appearance, and reloaded only when it has no property yet or the static IsEditSaved flag is set.
 */
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class SmartHomePage : BaseContentPage
    {
        SmartHomeViewModel _vm;

        public SmartHomePage(long modId)
        {
            InitializeComponent();
            _vm = new SmartHomeViewModel(Navigation, modId);
            BindingContext = _vm;
            NavigationPage.SetBackButtonTitle(this, "");
        }

        /// <summary>
        /// Loads the property the first time, and again whenever another page set IsEditSaved.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            _vm.Connect();
            if (_vm.Prop == null || SmartHomeViewModel.IsEditSaved)
            {
                // Cleared before loading, so later appearances skip the reload until another save
                // sets the flag again.
                SmartHomeViewModel.IsEditSaved = false;
                _vm.LoadAsync();
            }
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            _vm.SwitchTapped((TemplateSwitch)e.Item);
        }
    }
}
