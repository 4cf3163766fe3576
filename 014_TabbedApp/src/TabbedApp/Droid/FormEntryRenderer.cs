/*
 * Registers a renderer for FormEntry that pads the native Android control by 10 left and right, 5
 * top and 0 bottom.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(TabbedApp.FormEntry), typeof(TabbedApp.Droid.FormEntryRenderer))]
namespace TabbedApp.Droid
{
    public class FormEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Control.SetPadding(10, 5, 10, 0);
            }
        }

    }
}
