/*
 * Drives the login module as a user would. A LoginRun opens the app, taps buttons by their text,
 * types into entries by their index and polls with Until until the expected page is shown, while
 * its test server answers the app's calls. OpenLoginPage is the common start: it waits until the
 * login page's view model has loaded its logo, so later steps can rely on the settings the server
 * sent. Tests that need a failing call point Tortarex.GlobalVar.TortarexAPIURL at the server's
 * /down path and set it back afterwards, because that static setting carries over from test to
 * test, as Platform.Alerts does.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CalneRen;
using LoginModule;
using TabbedApp.Tests.Login;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform
    public class LoginTests
    {
        static LoginRun OpenLoginPage()
        {
            var run = new LoginRun();
            run.Click("Login now!");
            Until(() => run.Shown is LoginPage);
            // The logo and the register button come from the server.
            var vm = (LoginPageViewModel)run.Shown.BindingContext;
            Until(() => vm.Logo != null); // set last by the load
            Assert.True(vm.RegisterButtonVisible);
            return run;
        }

        [Fact]
        public void Login_page_stays_open_when_its_settings_cannot_be_fetched()
        {
            using var run = new LoginRun();
            // Set before the first click, so the login page's very first settings fetch goes to
            // the failing path.
            Tortarex.GlobalVar.TortarexAPIURL = run.Server.Url + "/down";
            run.Click("Login now!");
            Until(() => Platform.Alerts.Any(a => a.Title == "Sorry!!!"));
            // A short pause after the alert gives any navigation that follows the failure time to
            // happen before the shown page is checked.
            System.Threading.Thread.Sleep(300);
            Assert.IsType<LoginPage>(run.Shown);
            Tortarex.GlobalVar.TortarexAPIURL = run.Server.Url;
        }

        [Fact]
        public void Sign_in_shows_the_error_for_a_wrong_password_and_closes_with_the_token_for_the_right_one()
        {
            using var run = OpenLoginPage();
            // Entry 0 takes the mobile number and entry 1 the password.
            run.Type(0, "60123456789");
            run.Type(1, "wrong");
            run.Click("Login");
            Until(() => Platform.Alerts.Any(a => a.Message == "Wrong mobile number or password")); // beside any late alert of the test before
            Assert.IsType<LoginPage>(run.Shown);

            // Only the password is retyped; the number typed before is still in entry 0.
            run.Type(1, "secret12");
            run.Click("Login");
            Until(() => run.Shown is MainPage);
            // The server's session table maps the token the app stored in GUIDMMSS to the number
            // that signed in, so this shows that the app kept the token of this sign-in.
            Assert.Equal("60123456789", run.Server.Sessions[Tortarex.GlobalVar.GUIDMMSS]);
        }

        [Fact]
        public void Shown_login_page_gets_the_renderers_of_the_program()
        {
            using var run = OpenLoginPage();

            // Platform.GetRenderer gives the renderer the platform made for an element, so these
            // types show that the app's own renderers were the ones chosen.
            Assert.IsType<Logintemp.Droid.CustomButtonRenderer>(Platform.GetRenderer(run.Find<CustomButton>()));
            var frame = (Logintemp.Droid.CustomFrameRenderer)Platform.GetRenderer(run.Find<CustomFrame>());
            Assert.Equal(3, ((global::Android.Graphics.Drawables.GradientDrawable)frame.Background).CornerRadius);
        }

        [Fact]
        public void Forgot_password_asks_first_and_clears_the_number_once_sent()
        {
            using var run = OpenLoginPage();
            run.Click("Forgot password?");
            Until(() => run.Shown is ForgotPasswordPage);
            run.Type(0, "60123456789");
            run.Click("Next");
            // An emptied entry marks that the request was sent; the alert checked next must
            // already have been shown by then.
            Until(() => run.Find<Entry>().Text == "");
            Assert.Contains(Platform.Alerts, a => a.Title == "We will send your forgotton password to you");
        }

        [Fact]
        public void Register_sends_a_code_and_the_new_account_signs_in()
        {
            using var run = OpenLoginPage();
            run.Click("Register");
            Until(() => run.Shown is RegisterPage);
            run.Type(0, "60199999999");
            // Kept in a variable so the same button can be clicked twice and its IsEnabled
            // watched.
            var next = run.Find<CustomButton>(b => b.Text == "Next");
            Tortarex.GlobalVar.TortarexAPIURL = run.Server.Url + "/down"; // the code request fails
            next.Click();
            // Once the button is enabled again, the failed request is over, and the page must
            // still be the register page.
            Until(() => next.IsEnabled);
            Assert.IsType<RegisterPage>(run.Shown);

            Tortarex.GlobalVar.TortarexAPIURL = run.Server.Url;
            next.Click();
            Until(() => run.Shown is ConfirmationPage);
            // Right after a code is sent, asking for another one is not yet allowed.
            Assert.False(run.Find<CustomButton>(b => b.Text == "Another code").IsEnabled);

            // Server.Codes holds the confirmation code the server sent to each number.
            run.Type(0, run.Server.Codes["60199999999"]);
            run.Type(1, "newpass1");
            run.Click("Confirm");
            Until(() => run.Shown is LoginPage);
            Assert.Contains(Platform.Alerts, a => a.Title == "Thank you! Register successful");

            // The new account signs in with the number and password it just registered.
            run.Type(0, "60199999999");
            run.Type(1, "newpass1");
            run.Click("Login");
            Until(() => run.Shown is MainPage);
        }

        [Fact]
        public void Register_with_a_known_number_offers_to_find_the_password()
        {
            using var run = OpenLoginPage();
            run.Click("Register");
            // 60123456789 is the number the server already knows, the one that signs in above.
            run.Type(0, "60123456789");
            run.Click("Next");
            Until(() => run.Shown is ForgotPasswordPage);
            Assert.Equal("60123456789", run.Find<Entry>().Text);
            Assert.Contains(Platform.Alerts, a => a.Accept == "Find the password");
        }

        [Fact]
        public async Task Web_login_gives_the_token_of_the_success_address()
        {
            using var run = OpenLoginPage();
            // The web login is pointed at the test server, and the success address is matched by
            // its path only.
            Tortarex.GlobalVar.FBLoginURL = run.Server.Url + "/fb";
            Tortarex.GlobalVar.LoginSuccessUrl = "/fb/done";
            // webViewPage completes this with the token once it sees the success address.
            var result = new TaskCompletionSource<string>();
            await run.Shown.Navigation.PushAsync(new webViewPage(result));
            var web = run.Find<CustomWebView>();
            Assert.Equal(run.Server.Url + "/fb?did=" + Tortarex.GlobalVar.DeviceID + "&aid=0", web.Uri.AbsoluteUri); // the device's id, once the app has started

            // A navigation to an address other than the success path leaves the result pending.
            web.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, run.Server.Url + "/fb?did=", WebNavigationResult.Success));
            Assert.False(result.Task.IsCompleted);
            // On the success path, the guidmmss query value (here tok) becomes the result; the
            // extra x=1 parameter and the #_=_ fragment don't stop this.
            web.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, run.Server.Url + "/fb/done?x=1&guidmmss=tok#_=_", WebNavigationResult.Success));
            Assert.Equal("tok", await result.Task);
        }
    }
}
