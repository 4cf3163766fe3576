// Stand-in for Android's launcher: it makes the main activity and runs its OnCreate.
namespace Android.App
{
	public partial class Activity
	{
		public static T Launch<T> () where T : Activity, new ()
		{
			var activity = new T ();
			activity.OnCreate (null);
			return activity;
		}
	}
}
