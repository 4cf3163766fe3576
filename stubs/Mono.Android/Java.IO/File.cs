// Stand-in for Java.IO.File: a path.
namespace Java.IO
{
	public partial class File : Java.Lang.Object
	{
		public File (string path) { AbsolutePath = path; }
		public string AbsolutePath { get; }
	}
}
