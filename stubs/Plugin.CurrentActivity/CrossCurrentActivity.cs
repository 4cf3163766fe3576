// Stand-in for the Plugin.CurrentActivity package (not served): the member the app calls.
namespace Plugin.CurrentActivity
{
    public class CrossCurrentActivity
    {
        public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity();

        public Android.App.Application AppContext { get; private set; }

        public void Init(Android.App.Application application) => AppContext = application;
    }
}
