// Stand-in for FormsAppCompatActivity: LoadApplication makes the application current, starts it and shows its
// MainPage through the Platform.
namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		public static int TabLayoutResource { get; set; }

		protected void LoadApplication (Application application)
		{
			Application.Current = application;
			application.SendStart ();
			new Platform (this, application.MainPage);
		}
	}
}
