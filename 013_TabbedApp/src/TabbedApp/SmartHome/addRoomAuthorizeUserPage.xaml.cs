/*
 * Room-level counterpart of the property user page: it binds an SHRoomSettingViewModel built for
 * one room and reloads it each time the page is shown.
 */
using System;
using TabbedApp.SmartHome;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp.SmartHome
{
    public partial class addRoomAuthorizeUserPage : BaseContentPage
    {
        private SHRoomSettingViewModel _vm;
        public addRoomAuthorizeUserPage(Int64 RoomId)
        {
            InitializeComponent();
            // The room id is fixed when the page is built; showing another room needs a new page.
            _vm = new SHRoomSettingViewModel(Navigation, RoomId);
            BindingContext = _vm;
            Title = Translation.Forms.Extension.t("Authorize Room's Users");
            NavigationPage.SetBackButtonTitle(this, "");
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await _vm.LoadRoomAuthorizeUserAsync();
        }
    }
}
