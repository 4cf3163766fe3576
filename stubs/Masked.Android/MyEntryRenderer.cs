// Stand-in for the Masked package's Android entry renderer: the stock entry renderer.
namespace Masked.Android.Controls
{
    public class MyEntryRenderer : Xamarin.Forms.Platform.Android.EntryRenderer
    {
        public MyEntryRenderer(global::Android.Content.Context context) : base(context) { }
    }
}
