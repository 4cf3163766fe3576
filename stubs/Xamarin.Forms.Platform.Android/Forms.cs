// Stand-in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android: the Android start of Xamarin.Forms. Init sets
// the platform services and registers the [assembly: ExportRenderer] and [assembly: Dependency] attributes of the
// app's assemblies through Xamarin.Forms.Internals.Registrar.
using System.Threading;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency (typeof (PlatformServices))]
namespace Xamarin.Forms
{
	public static partial class Forms
	{
		public static Context Context { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			Device.PlatformServices = new PlatformServices (activity.GetType ().Assembly);
			SynchronizationContext.SetSynchronizationContext (MainLooper.Context);
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
		}
	}

	[System.AttributeUsage (System.AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (System.Type handler, System.Type target) : base (handler, target) { }
	}
}
