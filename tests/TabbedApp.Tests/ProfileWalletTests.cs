using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform
    /// <summary>
    /// Profile (app id 14: a MyProfilePage and a ProfileUpdate tab), wallet transfer and message template, against the
    /// back-end stand-in, signed in on the login page app 14's start shows.
    /// </summary>
    public class ProfileWalletTests : System.IDisposable
    {
        readonly TortarexServer.Server server = new TortarexServer.Server();

        public void Dispose()
        {
            server.Dispose();
            GlobalVar.APPID = 0;
            GlobalVar.StartUp = new DataStruc_StartUp_Resp(); // the next start's app may have no settings
            AppMemory.Current.GUIDMMSS = ""; // signed out for the next test
        }

        /// <summary>
        /// Starts app 14 and signs in on the login page its start shows; the first tab shows the profile with no tab switch.
        /// </summary>
        TabbedPage StartSignedIn()
        {
            var tabs = TabBarTests.Start(server, "14", clearFiles: true);
            TabBarTests.SignIn();
            Until(() => tabs.Children.Count == 2);
            Until(() => ((ProfileViewModel)tabs.Children[0].BindingContext).NickName == "Mei");
            return tabs;
        }

        /// <summary>
        /// Selects the tab; its page loads the profile as it appears. The second tab has not appeared before.
        /// </summary>
        static ProfileViewModel Show(TabbedPage tabs, int tab)
        {
            tabs.CurrentPage = tabs.Children[tab];
            return (ProfileViewModel)tabs.Children[tab].BindingContext;
        }

        [Fact]
        public void Profile_tab_shows_the_signed_in_users_profile_and_saved_nickname_gender_and_photo_show_on_reload()
        {
            var tabs = StartSignedIn();
            var vm = Show(tabs, 1);
            Until(() => vm.HomeCity == "Kluang"); // the last value the load sets
            var page = tabs.Children[1];
            Assert.Equal(new[] { "Mei", "60123456789", "mei@mail.example", "Hello there", "Johor" }, page.Descendants().OfType<Entry>().Select(e => e.Text));
            Assert.Equal("Kluang", page.Descendants().OfType<Button>().Single().Text);
            var gender = page.Descendants().OfType<Picker>().First();
            Assert.Equal("Female", gender.SelectedItem);

            var nickname = page.Descendants().OfType<Entry>().First();
            nickname.Text = "Mei Ling";
            nickname.SendCompleted();
            Until(() => (string)server.Profiles["60123456789"]["NickName"] == "Mei Ling");

            gender.SelectedIndex = 0; // Male, picked in its dialog
            Until(() => (long)server.Profiles["60123456789"]["Sex"] == 0);
            Assert.Equal(new System.DateTime(1990, 5, 17), (System.DateTime)server.Profiles["60123456789"]["dob"]); // loading saved no picker

            // A picture in the gallery; tapping the photo picks it.
            string gallery = global::Android.OS.Environment.GetExternalStoragePublicDirectory(global::Android.OS.Environment.DirectoryPictures).AbsolutePath;
            string picture = Path.Combine(Directory.CreateDirectory(gallery).FullName, "mei.jpg");
            File.WriteAllBytes(picture, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 });
            var photo = page.Descendants().OfType<Image>().Single();
            ((TapGestureRecognizer)photo.GestureRecognizers.Single()).SendTapped(photo);
            Until(() => photo.Source is FileImageSource shown && shown.File == picture);
            string address = (string)server.Profiles["60123456789"]["imgProfile"];
            Assert.Equal(File.ReadAllBytes(picture), new HttpClient().GetByteArrayAsync(address).Result);

            var other = Show(tabs, 0); // the other tab's page loads anew
            Until(() => other.NickName == "Mei Ling" && other.Gender == "Male" && (other.Photo as UriImageSource)?.Uri.ToString() == address);
        }

        [Fact]
        public void Home_city_is_picked_from_the_city_list_and_saved()
        {
            var tabs = StartSignedIn();
            var vm = Show(tabs, 1);
            Until(() => vm.HomeCity == "Kluang");
            ((IButtonController)tabs.Children[1].Descendants().OfType<Button>().Single()).SendClicked();
            Until(() => Platform.Current.ShownPage is CityPage);
            var city = (CityPage)Platform.Current.ShownPage;
            city.Descendants().OfType<ListView>().Single().SelectedItem = "Johor Bahru";
            ((IButtonController)city.Descendants().OfType<Button>().Single(b => b.Text == "Save")).SendClicked();
            Until(() => (string)server.Profiles["60123456789"]["HomeCity"] == "Johor Bahru");
            Assert.Same(tabs, Platform.Current.ShownPage.Parent);
            Until(() => vm.HomeCity == "Johor Bahru");
        }

        static void Click(string text) =>
            ((IButtonController)Platform.Current.ShownPage.Descendants().OfType<Button>().Single(b => b.Text == text)).SendClicked();

        static void Type(int field, string text) => Platform.Current.ShownPage.Descendants().OfType<Entry>().ElementAt(field).Text = text;

        [Fact]
        public async Task Transfer_by_login_id_moves_the_amount_on_the_server_and_amounts_of_0_or_over_the_balance_are_refused()
        {
            StartSignedIn();
            AlertDialog.Showing.Clear();
            var vm = new MyTransactionViewModel(App.Navi.Navigation, new WalletService(), 51, 1, "", 0);
            await App.Navi.PushAsync(new Page_MyTransaction(vm));
            Click("Login ID Transfer");
            Until(() => Platform.Current.ShownPage is Page_Transaction);
            Type(0, "0");
            Type(1, "60187654321");
            Click("Transfer");
            Until(() => AlertDialog.Showing.Count == 1);
            Assert.Equal("Amount cannot be 0", AlertDialog.Showing[0].Title);
            AlertDialog.Showing[0].Press("OK");

            Type(0, "30");
            Click("Transfer");
            Until(() => AlertDialog.Showing.Count == 1);
            Assert.Equal("Transfer Successful!!", AlertDialog.Showing[0].Title);
            Assert.Equal(70m, server.Wallets["60123456789"][1]);
            Assert.Equal(50m, server.Wallets["60187654321"][1]);

            AlertDialog.Showing[0].Press("OK");
            Type(0, "900"); // over the balance: the back end refuses it, and the earlier success is not shown again
            Click("Transfer");
            Until(() => !vm.IsBusy);
            Assert.Empty(AlertDialog.Showing);
            Assert.Equal(70m, server.Wallets["60123456789"][1]);
        }

        [Fact]
        public async Task Saving_a_message_template_keeps_it_on_the_server_and_closes_the_page()
        {
            StartSignedIn();
            AlertDialog.Showing.Clear();
            await App.Navi.PushAsync(new PNTemplatePage("52"));
            Type(0, "Opening hours");
            Platform.Current.ShownPage.Descendants().OfType<Editor>().Single().Text = "We open at 9 tomorrow.";
            Click("Save");
            Until(() => AlertDialog.Showing.Count == 1);
            Assert.Equal(("Opening hours", "We open at 9 tomorrow."), server.Templates[52].Single());
            Assert.Equal("Saved successfully.", AlertDialog.Showing[0].Title);
            AlertDialog.Showing[0].Press("OK");
            Until(() => Platform.Current.ShownPage is not PNTemplatePage);
        }
    }
}
