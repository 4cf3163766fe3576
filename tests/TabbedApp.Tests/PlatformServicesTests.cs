using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Platform.Forms;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    /// <summary>
    /// The Android platform services of 014, reached as the shared code reaches them (DependencyService, App), with
    /// the app started as stubs/Host starts it.
    /// </summary>
    public class PlatformServicesTests : IDisposable
    {
        readonly TortarexServer.Server server = new TortarexServer.Server();
        readonly IGlobalFunc func;

        public PlatformServicesTests()
        {
            Environment.SetEnvironmentVariable("TORTAREX_API_URL", server.Url);
            Environment.SetEnvironmentVariable("TABBEDAPP_APPID", "1");
            new Droid.MainApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer).OnCreate();
            Activity.Launch<Droid.MainActivity>();
            Until(() => ((TabbedPage)App.Navi.RootPage).Children.Count > 0); // started: the tab bar has come
            AlertDialog.Showing.Clear();
            func = DependencyService.Get<IGlobalFunc>();
        }

        public void Dispose()
        {
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id
            server.Dispose();
        }

        static AlertDialog Shown() => AlertDialog.Showing.Last();

        [Fact]
        public void MessageBoxOfTheSharedCodeIsAnAndroidDialogThatClosesOnItsButton()
        {
            var closed = func.DisplayMessage("Saved", "Your order is saved.", "Fine");
            var dialog = Shown();
            Assert.Equal(("Saved", "Your order is saved."), (dialog.Title, dialog.Message));
            Assert.Equal(new[] { "Fine" }, dialog.Buttons);
            Assert.False(closed.IsCompleted);
            dialog.Press("Fine");
            Assert.True(closed.IsCompleted);
            Assert.Empty(AlertDialog.Showing);
        }

        [Fact]
        public async Task ShowAlertAnswersTheIndexOfThePressedButton()
        {
            var no = func.ShowAlert("Delete?", "", "NO", "YES");
            Shown().Press("NO");
            var yes = func.ShowAlert("Delete?", "", "NO", "YES");
            Shown().Press("YES");
            Assert.Equal((0, 1), (await no, await yes));
        }
    }
}
