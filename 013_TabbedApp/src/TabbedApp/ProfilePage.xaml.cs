using System;
using System.Linq;
using Plugin.Media;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The signed-in user's profile (ProfileViewModel's ContractView), loaded each time it appears. A field is saved
    /// when its entry is completed or a value is picked (not while the profile loads into the pickers); the home city is
    /// picked with CityPicker, the photo from the gallery.
    /// </summary>
    public partial class ProfilePage : BaseContentPage
    {
        readonly IProfileService _service;
        readonly ProfileViewModel _vm;

        public ProfilePage(IProfileService service)
        {
            InitializeComponent();
            GenderPicker.ItemsSource = Names(typeof(DataStruc_UserProfile.enum_Sex));
            MaritalPicker.ItemsSource = Names(typeof(DataStruc_UserProfile.enum_MaritalStatus));
            _service = service;
            // Busy until the first load, so that the pickers' first values are not saved.
            BindingContext = _vm = new ProfileViewModel(service) { ContractView = this, IsBusy = true };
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

        async void OnGender(object sender, EventArgs e)
        {
            if (!_vm.IsBusy)
                await _service.UpdateSex((DataStruc_UserProfile.enum_Sex)GenderPicker.SelectedIndex);
        }

        async void OnDOB(object sender, DateChangedEventArgs e)
        {
            if (!_vm.IsBusy)
                await _service.UpdateAge(e.NewDate);
        }

        async void OnMaritalStatus(object sender, EventArgs e)
        {
            if (!_vm.IsBusy)
                await _service.UpdateMaritalStatus((DataStruc_UserProfile.enum_MaritalStatus)MaritalPicker.SelectedIndex);
        }

        /// <summary>
        /// The enum's member names, translated as the view model translates the shown value.
        /// </summary>
        static string[] Names(Type type) => Enum.GetNames(type).Select(Translation.Forms.Extension.t).ToArray();

        async void OnPhoto(object sender, EventArgs e)
        {
            var file = await CrossMedia.Current.PickPhotoAsync();
            if (file != null && (await _service.UpdateProfilePicture(file.Path))?.status == enum_Status.Success)
                _vm.ChangePhotoCommand.Execute(ImageSource.FromFile(file.Path));
        }

        async void OnHomeCity(object sender, EventArgs e)
        {
            // The page appears again as the picker closes and reloads; once saved, it loads again with the new city.
            await _service.UpdateHomeCity(await new CityPicker(this, _vm.city).GetTextAsync(_vm.HomeCity));
            await _vm.LoadAsync();
        }
    }
}
