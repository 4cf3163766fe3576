using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform
    public class TabBarTests : IDisposable
    {
        public void Dispose() => GlobalVar.APPID = 0; // the login module's tests read the code's own app id
        static string Files => Droid.GlobalVar.documentsPath;

        /// <summary>
        /// Starts the app as stubs/Host does, for the app id given (opened with the link given), and returns its tab bar.
        /// </summary>
        internal static TabbedPage Start(TortarexServer.Server server, string appId, bool clearFiles = false, string link = null)
        {
            Environment.SetEnvironmentVariable("TORTAREX_API_URL", server.Url);
            Environment.SetEnvironmentVariable("TABBEDAPP_APPID", appId);
            var application = new Droid.MainApplication(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            if (clearFiles)
                foreach (var file in Directory.GetFiles(application.FilesDir.AbsolutePath))
                    File.Delete(file);
            application.OnCreate();
            global::Android.App.Activity.Launch<Droid.MainActivity>(link == null ? null : new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(link)));
            return (TabbedPage)App.Navi.RootPage;
        }

        /// <summary>
        /// Signs in on the login page that a start asking for the login shows, and waits for it to close.
        /// </summary>
        internal static void SignIn(string user = "60123456789", string password = "secret12")
        {
            Until(() => Platform.Current.ShownPage is NewLoginPage);
            Thread.Sleep(500); // the user reads the login page: what the app loads under it has come by then
            var login = Platform.Current.ShownPage;
            login.Descendants().OfType<Entry>().First(e => e.Placeholder == "Phone Number").Text = user;
            login.Descendants().OfType<Entry>().First(e => e.Placeholder == "Password").Text = password;
            TableOrderTests.OnMain(((IButtonController)login.Descendants().OfType<Button>().First(b => b.Command == ((NewLoginPageViewModel)login.BindingContext).LoginCommand)).SendClicked); // a touch, on the main looper
            Until(() => Platform.Current.ShownPage is not NewLoginPage);
        }

        [Fact]
        public void ShowsTheServersTabsInOrderWithTheirIcons()
        {
            using var server = new TortarexServer.Server();
            var tabs = Start(server, "1", clearFiles: true);
            Until(() => tabs.Children.Count == 3 && Directory.GetFiles(Files, "tab*.png").Length == 6); // icons saved
            Assert.Equal(new[] { "首页", "优惠", "联系" }, tabs.Children.Select(p => p.Title));
            Assert.Equal(new[] { "tab1s.png", "tab2.png", "tab3.png" }, tabs.Children.Select(p => ((FileImageSource)p.IconImageSource).File));
        }

        [Fact]
        public void MoreThanFiveTabsIsRefusedAndTheShownTabsStay()
        {
            using var server = new TortarexServer.Server();
            var tabs = Start(server, "1", clearFiles: true);
            Until(() => tabs.Children.Count == 3);
            var saved = Path.Combine(Files, "cache_MainTabbedPage.url"); // as if app 1's address now answered app 2's six tabs
            File.WriteAllText(saved, File.ReadAllText(saved).Replace("id=1&", "id=2&"));
            tabs = Start(server, "2"); // the cached three come first
            Until(() => tabs.Children.Count == 3);
            Thread.Sleep(600);
            Assert.Equal(3, tabs.Children.Count);
            Assert.False(File.Exists(Path.Combine(Files, "tab4.png")));
        }

        [Fact]
        public void AppOpenedWithATablesLinkShowsThatTablesProductList()
        {
            using var server = new TortarexServer.Server();
            Start(server, "31", clearFiles: true, link: "mbzmod:NT?pid=MSGPL01&modid=31&tableid=202&tablenm=Pre-order%20pickup&branchid=2");
            Until(() => Platform.Current.ShownPage is ProdListingPage);
            var page = (ProdListingPage)Platform.Current.ShownPage;
            Assert.Equal("Pre-order pickup", page.Title);
            var products = page.FindByName<View>("Main").Descendants().OfType<ListView>().First();
            Until(() => products.ItemsSource?.Cast<ShoppingCartItem>().Count() == 3);
            App.Navi.PopAsync();
        }

        [Fact]
        public void CacheSystemGivesTheCachedReplyThenTheFreshOne()
        {
            using var server = new TortarexServer.Server();
            Start(server, "1", clearFiles: true);
            var url = server.Url + "/menuV2/GetTabShortcut?id=1&culture=en";
            File.WriteAllText(Path.Combine(Files, "cache_k.json"), "cached");
            File.WriteAllText(Path.Combine(Files, "cache_k.url"), url); // the request it answered
            var got = new List<(string data, bool fromCache)>();
            CacheSystem.Current.OnDataArrived = (key, data, fromCache) => got.Add((data, fromCache));
            CacheSystem.Current.LoadAsync2("k", url, false).Wait();
            Assert.Equal(("cached", true), got[0]);
            Assert.False(got[1].fromCache);
            Assert.Contains("\"Ti\":\"Home\"", got[1].data);
            Assert.Equal(got[1].data, File.ReadAllText(Path.Combine(Files, "cache_k.json")));
        }
    }
}
