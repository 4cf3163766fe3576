/*
 * A fixed list of country entries is shown, and a tap parses the dialling code out of the chosen
 * entry, stores it on the given view model and pops this page off the navigation stack.
 */
using System.Linq;
using Xamarin.Forms;
using FormsExtension = Translation.Forms.Extension;

namespace TabbedApp
{
    /// <summary>
    /// The countries with their dialling codes; the one tapped becomes the view model's CC.
    /// </summary>
    public class ChooseCountryCode : ContentPage
    {
        static readonly string[] Countries = { "Malaysia +60", "Singapore +65", "Brunei +673", "Indonesia +62", "Thailand +66", "Philippines +63", "China +86", "Hong Kong +852", "Taiwan +886" };

        public ChooseCountryCode(CCBaseViewModel vm)
        {
            Title = FormsExtension.t("Country code");
            var list = new ListView { ItemsSource = Countries };
            list.ItemTapped += async (sender, e) =>
            {
                // Takes the text after the last '+', so "Hong Kong +852" gives "852", without the
                // plus.
                vm.CC = ((string)e.Item).Split('+').Last();
                await Navigation.PopAsync();
            };
            Content = list;
        }
    }
}
