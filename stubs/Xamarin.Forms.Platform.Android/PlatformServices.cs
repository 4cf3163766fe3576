// Stand-in for the Android platform services of Xamarin.Forms: work for the main thread runs at once, and what the
// app's code awaits on the main thread resumes through MainLooper, one piece at a time, as on Android's main looper;
// the app's assemblies are those beside the program, the started program's own (those its assembly references) last
// and its assembly at the end, so that what it registers wins over another program's beside it (an APK holds only its
// own); named sizes
// are Android's defaults; system resources are empty; the isolated storage is a folder of the app's files.
using System;
using System.Collections.Generic;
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
		readonly Assembly program;

		public PlatformServices () { }
		public PlatformServices (Assembly program) { this.program = program; }

		public bool IsInvokeRequired => false;
		public string RuntimePlatform => Device.Android;
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => action ();

		public Assembly [] GetAssemblies ()
		{
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
				try { Assembly.LoadFrom (file); } catch { }
			var own = new List<Assembly> ();
			void Add (Assembly assembly)
			{
				if (own.Contains (assembly))
					return;
				own.Add (assembly);
				foreach (var name in assembly.GetReferencedAssemblies ())
					try { Add (Assembly.Load (name)); } catch { }
				own.Remove (assembly);
				own.Add (assembly);
			}
			if (program != null)
				Add (program);
			return AppDomain.CurrentDomain.GetAssemblies ().Except (own).Concat (own).ToArray ();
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
		public IIsolatedStorageFile GetUserStoreForApplication () => new FolderStore (Path.Combine (Forms.Context.FilesDir.AbsolutePath, ".isolated-storage"));
		public void OpenUriAction (Uri uri) => throw new NotSupportedException ();
		public void QuitApplication () => throw new NotSupportedException ();

		// The app's isolated storage (where UriImageSource keeps its cache): a folder of the app's files.
		class FolderStore : IIsolatedStorageFile
		{
			readonly string root;
			public FolderStore (string root) => Directory.CreateDirectory (this.root = root);
			string Full (string path) => Path.Combine (root, path);
			public Task CreateDirectoryAsync (string path) => Task.FromResult (Directory.CreateDirectory (Full (path)));
			public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));
			public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));
			public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult<DateTimeOffset> (File.GetLastWriteTimeUtc (Full (path)));
			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => Task.FromResult<Stream> (File.Open (Full (path), mode, access));
			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream> (File.Open (Full (path), mode, access, share));
		}

		// Animation frames every 16 ms, as Android's choreographer gives them: each on the main looper, one at a time (a
		// frame is skipped while the last one still runs).
		class TimerTicker : Ticker
		{
			Timer _timer;
			int _running;
			protected override void EnableTimer () => _timer = new Timer (_ => {
				if (Interlocked.Exchange (ref _running, 1) == 0)
					MainLooper.Context.Post (__ => { try { SendSignals (); } finally { _running = 0; } }, null);
			}, null, 0, 16);
			protected override void DisableTimer () => _timer?.Dispose ();
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>
	/// The main thread's looper: the synchronization context that Forms.Init sets on the thread that starts the app.
	/// What is posted to it runs in order on the looper's thread, one piece at a time and with this context current, so
	/// awaits made there resume through it too.
	/// </summary>
	public sealed class MainLooper : SynchronizationContext
	{
		public static readonly MainLooper Context = new MainLooper ();
		static readonly object ui = new object ();
		readonly System.Collections.Concurrent.BlockingCollection<(SendOrPostCallback, object)> queue = new System.Collections.Concurrent.BlockingCollection<(SendOrPostCallback, object)> ();

		MainLooper ()
		{
			new Thread (() => {
				foreach (var (d, state) in queue.GetConsumingEnumerable ())
					Send (d, state);
			}) { IsBackground = true, Name = "main looper" }.Start ();
		}

		public override void Post (SendOrPostCallback d, object state) => queue.Add ((d, state));

		public override void Send (SendOrPostCallback d, object state)
		{
			var previous = Current;
			SetSynchronizationContext (this);
			try {
				lock (ui)
					d (state);
			} finally {
				SetSynchronizationContext (previous);
			}
		}

		public override SynchronizationContext CreateCopy () => this;
	}
}
