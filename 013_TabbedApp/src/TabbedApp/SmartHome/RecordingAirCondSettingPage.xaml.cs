using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    /// <summary>
    /// Learning page of an IR controller switch: the air conditioner's brand and model, record,
    /// test and save its signal, delete the switch.
    /// </summary>
    public partial class RecordingAirCondSettingPage : ContentPage
    {
        RecordingAirCondSettingViewModel _vm;

        public RecordingAirCondSettingPage(long switchId, string deviceId, string name)
        {
            InitializeComponent();
            BindingContext = _vm = new RecordingAirCondSettingViewModel(Navigation, switchId, deviceId, name);
        }

        void OnBrandChanged(object sender, System.EventArgs e)
        {
            _vm.changeBrandModel(pickerBrand.SelectedIndex);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _vm.EventSubscribeTasks();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.EventUnSubscribeTasks();
        }
    }
}
