using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    public partial class roomAuthorizeUserPage : BaseContentPage
    {
        SHRoomSettingViewModel _vm;

        public roomAuthorizeUserPage(long roomId)
        {
            InitializeComponent();
            _vm = new SHRoomSettingViewModel(Navigation, roomId);
            BindingContext = _vm;
            NavigationPage.SetBackButtonTitle(this, "");
        }

        /// <summary>
        /// Reloads on every appearance, so a user added on the pushed page is listed on return.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            _vm.LoadAsync();
        }
    }
}
