/*
 * Declares a class holding only an empty parameterless constructor, with no base type.
 */
using Android.Content;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace TabbedApp.Droid
{
    public class CustomNavigationPageRenderer
    {
        public CustomNavigationPageRenderer()
        {
        }
    }
}
