using System;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The signed-in user's profile (ProfileViewModel's ContractView), loaded each time it appears. A field is saved
    /// when its entry is completed; the home city is picked with CityPicker.
    /// </summary>
    public partial class ProfilePage : BaseContentPage
    {
        readonly IProfileService _service;
        readonly ProfileViewModel _vm;

        public ProfilePage(IProfileService service)
        {
            InitializeComponent();
            _service = service;
            BindingContext = _vm = new ProfileViewModel(service) { ContractView = this };
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await _vm.LoadAsync();
        }

        async void OnNickName(object sender, EventArgs e) => await _service.UpdateNickName(_vm.NickName);
        async void OnPhone(object sender, EventArgs e) => await _service.UpdatePhone(_vm.Phone);
        async void OnEmail(object sender, EventArgs e) => await _service.UpdateEmail(_vm.Email);
        async void OnSignature(object sender, EventArgs e) => await _service.UpdateSignature(_vm.Signature);
        async void OnHomeState(object sender, EventArgs e) => await _service.UpdateHomeState(_vm.HomeState);

        async void OnHomeCity(object sender, EventArgs e)
        {
            // The page appears again as the picker closes and reloads; once saved, it loads again with the new city.
            await _service.UpdateHomeCity(await new CityPicker(this, _vm.city).GetTextAsync(_vm.HomeCity));
            await _vm.LoadAsync();
        }
    }
}
