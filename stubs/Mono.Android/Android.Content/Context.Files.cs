// Stand-in for Context.FilesDir: the app's private files folder, here one folder per process under the temp folder.
using System.IO;

namespace Android.Content
{
	public abstract partial class Context
	{
		// This process's device: its folders (the app's files, the public ones) are under it.
		internal static readonly string Device = Path.Combine (Path.GetTempPath (), "android-" + System.Environment.ProcessId);

		public virtual Java.IO.File FilesDir => new Java.IO.File (Directory.CreateDirectory (Path.Combine (Device, "files")).FullName);
	}
}
