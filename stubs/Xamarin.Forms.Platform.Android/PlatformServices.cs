// Stand-in for the Android platform services of Xamarin.Forms: this host has one thread for the UI, so work for the
// main thread runs at once; the app's assemblies are those beside the program (as an APK holds them); named sizes
// are Android's defaults; system resources are empty.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public class PlatformServices : IPlatformServices, ISystemResourcesProvider
	{
		public bool IsInvokeRequired => false;
		public string RuntimePlatform => Device.Android;
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => action ();

		public Assembly [] GetAssemblies ()
		{
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
				try { Assembly.LoadFrom (file); } catch { }
			return AppDomain.CurrentDomain.GetAssemblies ();
		}

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) =>
			size switch { NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Medium => 16, NamedSize.Large => 22, _ => 14 };

		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => new HttpClient ().GetStreamAsync (uri, cancellationToken);

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			Timer timer = null;
			timer = new Timer (_ => { if (!callback ()) timer.Dispose (); }, null, interval, interval);
		}

		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest ();
		public Color GetNamedColor (string name) => Color.Default;
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();

		public Ticker CreateTicker () => new TimerTicker ();
		public string GetHash (string input) => throw new NotSupportedException ();
		public string GetMD5Hash (string input) => throw new NotSupportedException ();
		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ();
		public void OpenUriAction (Uri uri) => throw new NotSupportedException ();
		public void QuitApplication () => throw new NotSupportedException ();

		// Animation frames every 16 ms, as Android's choreographer gives them.
		class TimerTicker : Ticker
		{
			Timer _timer;
			protected override void EnableTimer () => _timer = new Timer (_ => SendSignals (), null, 0, 16);
			protected override void DisableTimer () => _timer?.Dispose ();
		}
	}
}
