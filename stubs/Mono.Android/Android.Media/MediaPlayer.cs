// Stand-in for Android's media player and the app's assets (Context.Assets). The player is a device: it plays nothing.
// An asset is a file under Assets/ beside the program; a missing one throws FileNotFoundException as on Android.
// Started keeps each data source that was started (the file it was given); a start ends the play at once and raises
// Completion.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.Res;

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual AssetManager Assets => new AssetManager ();
	}
}

namespace Android.Content.Res
{
	public class AssetManager : Java.Lang.Object
	{
		public AssetFileDescriptor OpenFd (string fileName)
		{
			var path = Path.Combine (AppContext.BaseDirectory, "Assets", fileName);
			if (!File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return new AssetFileDescriptor { FileDescriptor = new Java.IO.FileDescriptor (fileName), Length = new FileInfo (path).Length };
		}
	}

	public class AssetFileDescriptor : Java.Lang.Object
	{
		public Java.IO.FileDescriptor FileDescriptor { get; internal set; }
		public long StartOffset => 0;
		public long Length { get; internal set; }
	}
}

namespace Java.IO
{
	public sealed class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (string name) { Name = name; }
		internal string Name { get; }
	}

	public class FileNotFoundException : Java.Lang.Throwable
	{
		public FileNotFoundException (string message) : base (message) { }
	}
}

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		public static readonly List<string> Started = new List<string> ();

		string source;

		public event EventHandler Prepared;
		public event EventHandler Completion;

		public void Reset () => source = null;

		public void SetDataSource (Java.IO.FileDescriptor fd, long offset, long length) => source = fd.Name;

		public void PrepareAsync () => Prepared?.Invoke (this, EventArgs.Empty);

		public void Start ()
		{
			lock (Started)
				Started.Add (source);
			Completion?.Invoke (this, EventArgs.Empty);
		}

		public void Pause () { }

		public void Stop () { }
	}
}
