/*
 * Adjusts the native EditText behind a Forms Entry so that focusing it does not raise the
 * on-screen keyboard, and its background becomes fully transparent.
 */
using Android.Content;
using Android.Graphics;
using TabbedApp.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using AView = Android.Views.View;
using EditText = Android.Widget.EditText;


namespace TabbedApp.Android
{
    public class CustomEntryRenderer : EntryRenderer
    {
        public CustomEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // Control is null until the native view exists, so both changes wait until it has been
            // created.
            if (Control != null)
            {
                Control.ShowSoftInputOnFocus = false;

                Control.SetBackgroundColor(global::Android.Graphics.Color.Argb(0, 0, 0, 0));//Make background of the Entry to beinvisible
            }
        }
    }
}
