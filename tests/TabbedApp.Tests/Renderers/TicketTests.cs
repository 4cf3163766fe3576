/*
 * Walks one ticket through TicketInfoPage: the page loads the holder of ticket 41/1001, the page's
 * only button redeems it, a second use request then returns status 0, and a fresh page shows the
 * ticket as already used.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using TabbedApp.TicketApp;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests.Renderers
{
    public class TicketTests
    {
        /// <summary>
        /// Collects the text of labels that are visible and whose parent view is visible, so text
        /// in hidden sections doesn't count.
        /// </summary>
        static string[] Texts(Page page) => page.Descendants().OfType<Label>().Where(l => l.IsVisible && ((View)l.Parent).IsVisible).Select(l => l.Text).ToArray();

        [Fact]
        public void ATicketShowsItsHolderAndIsRedeemedOnceWithTheAdminAndDate()
        {
            using var run = new AppRun();
            var page = new TicketInfoPage(41, 1001);
            App.Navi.PushAsync(page).Wait();
            Until(() => Texts(page).Contains("Tan Mei Ling"));
            var use = page.Descendants().OfType<Button>().Single();
            Assert.True(use.IsVisible);
            Assert.DoesNotContain("Ahmad (Gate 1)", Texts(page));

            use.Command.Execute(null);
            Until(() => Texts(page).Contains("Ahmad (Gate 1)"));
            Assert.False(use.IsVisible);
            var vm = (TicketInfoViewModel)page.BindingContext;
            // Only the date is compared, since the time of redemption differs from now.
            Assert.Equal(System.DateTime.Now.Date, vm.DateRedeem.Date);

            // A second redemption request goes straight to the endpoint, without the page.
            string again = Tortarex.GlobalJSon.GetJSonDataSimpleAsync(new TicketAppService().useTicketEndPoint(41, 1001)).Result;
            Assert.Equal(0, (int)JObject.Parse(again)["status"]);
            var other = new TicketInfoPage(41, 1001); // another check of the same ticket shows it used
            App.Navi.PushAsync(other).Wait();
            Until(() => Texts(other).Contains("Ahmad (Gate 1)"));
            Assert.False(other.Descendants().OfType<Button>().Single().IsVisible);
        }
    }
}
