/*
 * Page for authorising users on a property; it binds a new SHSettingViewModel and asks it to load
 * each time the page is shown.
 */
using System;
using TabbedApp.SmartHome;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp.SmartHome
{
    public partial class addAuthorizeUserPage : BaseContentPage
    {
        private SHSettingViewModel _vm;
        public addAuthorizeUserPage()
        {
            InitializeComponent();
            _vm = new SHSettingViewModel(Navigation);
            BindingContext = _vm;
            Title = Translation.Forms.Extension.t("Authorize Property's Users");
            NavigationPage.SetBackButtonTitle(this, "");
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // OnAppearing runs on every appearance, so coming back from a pushed page reloads the
            // data.
            await _vm.LoadaddAuthorizeUserAsync();
        }
    }
}
