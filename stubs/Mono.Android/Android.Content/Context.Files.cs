// Stand-in for Context.FilesDir: the app's private files folder, here one folder per process under the temp folder.
using System.IO;

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Java.IO.File FilesDir => new Java.IO.File (Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "android-" + System.Environment.ProcessId, "files")).FullName);
	}
}
